/*
 * Tests single rules of the main form, reached by reflection or through its public members. The
 * theory covers each site parser against its page layout. The facts cover the missing-page error,
 * the Google search route, and video and authority links. They also cover advert placement with
 * replayed random numbers, the database duplicate checks, and blog faults and category choice.
 * NoYouTube sends requests for the video host to a closed local port. FixedRandom hands out queued
 * numbers in place of random ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace WPAutoPoster.Tests
{
    public class RuleTests : FormTest
    {
        [Theory]
        [InlineData("GetEzineArticle", "http://ezinearticles.com/?id=1001", "Weight Loss Tips That Last",
            "<p>Lasting weight loss starts with small changes to what you eat every day.</p><!--more--><p>Walking after meals and sleeping well help more than any diet pill.</p>",
            "<br/>Jane Hale writes about weight loss at home.")]
        [InlineData("GetCityArticle", "http://www.articlecity.com/articles/home/article_2002.shtml", "Dog Training In Five Minutes A Day",
            "Short daily sessions make dog training fun for you and your puppy.<br /><!--more--><br />Reward the behaviour you want the moment it happens.",
            "<br/>Tom Berry has written on dog training for ten years.")]
        [InlineData("GetGoArticle", "http://www.goarticles.com/article/Why-Fresh-Coffee-Beans-Taste-Better/3003/index.html", "Why Fresh Coffee Beans Taste Better",
            "Fresh coffee beans keep their oils, and the oils carry the flavour.<br /><!--more-->Buy small bags, keep them airtight and grind just before brewing.</p>",
            "<br/><p>Ana Ruiz runs a blog on fresh coffee beans.")]
        [InlineData("GetYahooAnswer", "http://answers.yahoo.com/question/index?qid=20100101", "What is the secret of weight loss?",
            "<p>I keep reading about weight loss. What really works?</p><p>Lasting weight loss starts with small changes to what you eat every day.</p><p>Walking after meals and sleeping well help more than any diet pill.</p>",
            "")]
        public void ArticleParsersReadTheirPageLayout(string parser, string url, string title, string body, string author)
        {
            // Kept in a variable so the keyword the parser rewrites through its by-ref parameter
            // can be read back afterwards.
            object[] args = { url, "Keyword" };
            // Each parser returns the body followed by the author part, and sets the keyword to
            // "Keyword - " plus the page title.
            Assert.Equal(body + author, Call(parser, args));
            Assert.Equal("Keyword - " + title, args[1]);

            // While noresource.txt exists in the working folder, the parsers must leave the author
            // part out; it is deleted in finally so later tests see the default behaviour. The
            // answers row has an empty author part, so both checks agree there.
            File.WriteAllText("noresource.txt", "");
            try
            {
                Assert.Equal(body, Call(parser, url, "Keyword"));
            }
            finally
            {
                File.Delete("noresource.txt");
            }
        }

        [Fact]
        public void ParsersAnswerErrorForAMissingPage()
        {
            object[] args = { "http://ezinearticles.com/?id=9999", "Keyword" };
            // A page that cannot be fetched yields the text ERROR and a log line naming the
            // address.
            Assert.Equal("ERROR", Call("GetEzineArticle", args));
            Assert.Contains("Error when looking for - http://ezinearticles.com/?id=9999 - END", Log);
        }

        [Fact]
        public void GoogleResultsAndItsNoResultPage()
        {
            using (TestBlog blog = new TestBlog())
            {
                Get<RadioButton>("rbGoogle").Checked = true;
                // On the Google route the first keyword finds no result page and is logged, while
                // the second is still posted.
                Post(blog, "quantum knitting", "dog training");
                Assert.Contains("No article found for - quantum knitting - END", Log);
                Assert.Contains("Article Title - Dog Training - Dog Training In Five Minutes A Day", Log);
                Assert.Single(blog.Posts);
            }
        }

        [Fact]
        public void VideoAndAuthorityLinkJoinThePost()
        {
            using (TestBlog blog = new TestBlog())
            {
                Get<CheckBox>("cbAddVideo").Checked = true;
                Get<CheckBox>("cbAddAuthority").Checked = true;
                Post(blog, "weight loss");
                Post(blog, "dog training");

                string body = TestBlog.Member(blog.Posts[0], "description");
                // When embedding is allowed, the video frame comes first, floated left before the
                // article.
                Assert.StartsWith("<div style=\"float:left;\"><iframe width=\"560\" height=\"315\" src=\"http://www.youtube.com/embed/wl2010a\" frameborder=\"0\" allowfullscreen></iframe></div><p>Lasting ", body);
                // The keyword must appear as a link; the optional second opening anchor lets the
                // pattern accept the keyword wrapped by both the authority link and another link.
                Assert.Matches("<a href=\"http://[^\"]+\" target=\"_blank\">(<a href=\"[^\"]+\" target=\"_blank\">)?weight loss</a>", body);

                // The dog training video does not allow embedding
                Assert.Contains("Embedding Not Allowed - http://www.youtube.com/watch?v=dg2010c - END", Log);
                Assert.StartsWith("<p>Short daily", TestBlog.Member(blog.Posts[1], "description"));

                // A failed video search leaves the video out
                IWebProxy web = WebRequest.DefaultWebProxy;
                // DefaultWebProxy is shared by the whole process, so it is restored in finally or
                // later tests would lose the video site.
                WebRequest.DefaultWebProxy = new NoYouTube(web);
                try
                {
                    Post(blog, "fresh coffee beans");
                }
                finally
                {
                    WebRequest.DefaultWebProxy = web;
                }
                Assert.StartsWith("<p>Fresh coffee beans keep", TestBlog.Member(blog.Posts[2], "description"));
            }
        }

        [Fact]
        public void AdvertGoesAfterTheMoreTagAtTheEndOrNowhere()
        {
            string article = "<p>One</p><!--more--><p>Two</p>";
            string advert = "[phpbay keywords=\"dog training\" num=\"3\" siteid=\"1\" sortorder=\"BestMatch\" templatename=\"columns\" columns=\"3\" paging=\"true\"]";

            // The first queued number decides whether an advert goes in at all, and 0 leaves the
            // article unchanged. The second picks its place: 0 puts it straight after the more
            // tag, and 2 is clamped by FixedRandom to the last choice, the end of the article.
            Form.ToInsert = new FixedRandom(0);
            Assert.Equal(article, Call("InsertAdvert", article, "dog training"));
            Form.ToInsert = new FixedRandom(1, 0);
            Assert.Equal("<p>One</p><!--more-->" + advert + "<p>Two</p>", Call("InsertAdvert", article, "dog training"));
            Form.ToInsert = new FixedRandom(1, 2);
            Assert.Equal(article + advert, Call("InsertAdvert", article, "dog training"));
        }

        [Fact]
        public void DuplicateChecksMatchNullAsEmptyAndSkipAllWithoutTheDatabase()
        {
            CallDb("AddArticle", new object[] { null });
            // A null article was stored, yet the lookup by the empty string finds it, so null and
            // empty count as the same.
            Assert.True((bool)CallDb("DoesArticleExist", ""));
            Assert.False((bool)CallDb("DoesArticleExist", "Weight Loss Tips That Last"));

            // Without the database file every keyword counts as used, so posting finishes without
            // a single call to the blog.
            File.Delete(Path.Combine(Application.StartupPath, "Art_Records.mdb"));
            using (TestBlog blog = new TestBlog())
            {
                Post(blog, "weight loss");
                Assert.Contains("Keyword Already Used -  Keyword Skipped - END", Log);
                Assert.Contains("Posting Finished", Messages);
                Assert.Empty(blog.Calls);
            }
        }

        [Fact]
        public void BlogFaultIsLoggedAndAnswersGoToTheirCategory()
        {
            using (TestBlog blog = new TestBlog())
            {
                blog.WrongPassword = true;
                Post(blog, "weight loss");
                // The fault thrown by the client surfaces as a logged connection error, and
                // nothing is posted.
                Assert.Contains("Error Connecting To Blog - END", Log);
                Assert.Empty(blog.Posts);

                // A post the blog did not take is neither counted nor kept as used
                blog.WrongPassword = false;
                // A non-numeric day count makes the post fail; the progress bar must stay at zero
                // and the keyword must not be recorded as used.
                Get<TextBox>("txtBlogDays").Text = "two";
                Post(blog, "weight loss");
                Assert.Contains("Error Posting Article To Blog - Weight Loss - Weight Loss Tips That Last- END", Log);
                Assert.Equal(0, Get<ProgressBar>("progPosting").Value);
                Assert.False((bool)CallDb("DoesKeywordExist", "weight loss"));

                Get<TextBox>("txtBlogDays").Text = "2";
                Assert.True((bool)Call("ConnectToBlog"));
                // Passing true as the third argument sends the post to the category typed in the
                // answers box.
                Call("PostToBlog", "Weight Loss - What is the secret of weight loss?", "<p>Answer</p>", true);
                Assert.Equal("Answers", TestBlog.Member(blog.Posts[0], "categories"));
            }
        }

        [Fact]
        public void ReplaceFirstReplacesOnlyTheFirstMatch()
        {
            // Only the first of the two matches changes, and a search string that is absent leaves
            // the text as it was.
            Assert.Equal("1 two one", Form.ReplaceFirst("one two one", "one", "1"));
            Assert.Equal("one", Form.ReplaceFirst("one", "zero", "0"));
        }

        /// <summary>The web stand-in for every site but YouTube, which refuses the connection.</summary>
        private class NoYouTube : IWebProxy
        {
            private readonly IWebProxy web;

            public NoYouTube(IWebProxy web)
            {
                this.web = web;
            }

            public ICredentials Credentials { get; set; }

            public Uri GetProxy(Uri destination)
            {
                // Port 1 on the loopback address has no listener, so requests to the video host
                // fail at once, and every other host goes through the wrapped proxy.
                return destination.Host == "www.youtube.com" ? new Uri("http://127.0.0.1:1") : web.GetProxy(destination);
            }

            public bool IsBypassed(Uri host)
            {
                // The video host is never bypassed, so its requests always take the redirect
                // above.
                return host.Host != "www.youtube.com" && web.IsBypassed(host);
            }
        }

        /// <summary>
        /// Only Next(int) is overridden, so every other overload still behaves like Random.
        /// </summary>
        private class FixedRandom : Random
        {
            private readonly Queue<int> values;

            public FixedRandom(params int[] values)
            {
                this.values = new Queue<int>(values);
            }

            public override int Next(int maxValue)
            {
                // Clamped below maxValue: a queued 2 with maxValue 2 returns 1; asking for more
                // numbers than were queued makes Dequeue throw InvalidOperationException.
                return Math.Min(values.Dequeue(), maxValue - 1);
            }
        }
    }
}
