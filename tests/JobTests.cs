/*
 * Drives the main form end to end through FormTest. The tests check the state shown at start,
 * loading the keyword file, and posting an article to a TestBlog. They also cover skipping
 * repeated keywords and articles, stopping between keywords, clearing the log, and keeping
 * settings across form instances. Each test starts from the base's settings, one post and ezine
 * articles only, and from a fresh database copy.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WPAutoPoster.Tests
{
    public class JobTests : FormTest
    {
        [Fact]
        public void StartShowsSavedSettingsAndReadsLinkFeed()
        {
            // The values come from the settings FormTest wrote, and rbBing is expected because
            // UseGoogle is false.
            Assert.Equal("1", Get<TextBox>("txtBlogPosts").Text);
            Assert.True(Get<CheckBox>("cbEzineOnly").Checked);
            Assert.True(Get<RadioButton>("rbBing").Checked);
            // The expected path joins the start-up folder with a backslash on every system.
            Assert.Equal(Application.StartupPath + "\\keywords.txt", Get<TextBox>("txtPath").Text);
            // The two lists pair up by index: the first text is the anchor later linked to the
            // first address in a posted body.
            Assert.Equal(new object[] { "http://www.healthy.example/", "http://www.coffee.example/" }, Form.MyLinks.ToArray());
            Assert.Equal(new object[] { "small changes", "oils" }, Form.MyText.ToArray());
        }

        [Fact]
        public void LoadKeywordsFillsTheListWithNonEmptyLines()
        {
            string file = Path.GetTempFileName();
            // The empty middle line must not become a keyword, so exactly two entries are
            // expected.
            File.WriteAllText(file, "weight loss\n\ndog training\n");
            Get<TextBox>("txtPath").Text = file;
            Get<Button>("btnTrendsTest").PerformClick();
            Assert.Equal(new object[] { "weight loss", "dog training" }, Get<ListBox>("lstTrends").Items.Cast<object>().ToArray());
        }

        [Fact]
        public void PostContentPostsTheArticleToTheBlog()
        {
            using (TestBlog blog = new TestBlog())
            {
                Get<TextBox>("txtBlogPosts").Text = "";
                Post(blog, "weight loss");
                // An empty post count must stop before any request reaches the blog.
                Assert.Contains("Error Getting Number Of Posts", Messages);
                Assert.Empty(blog.Calls);

                Get<TextBox>("txtBlogPosts").Text = "1";
                Get<TextBox>("txtBlogDays").Text = "2";
                // One second is taken off because the sent date keeps only whole seconds and could
                // otherwise fall just before the current time.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Post(blog, "weight loss");

                Assert.Contains("Article found for - weight loss ...", Log);
                Assert.Contains("Article Title - Weight Loss - Weight Loss Tips That Last", Log);
                Assert.Contains("Posting Finished", Messages);
                Assert.Single(blog.Posts);
                string body = TestBlog.Member(blog.Posts[0], "description");
                Assert.Equal("Weight Loss - Weight Loss Tips That Last", TestBlog.Member(blog.Posts[0], "title"));
                Assert.Equal("Articles", TestBlog.Member(blog.Posts[0], "categories"));
                // The phrase paired with the first link address has been wrapped in a link to that
                // address.
                Assert.StartsWith("<p>Lasting weight loss starts with <a href=\"http://www.healthy.example/\" target=\"_blank\">small changes</a> to", body);
                Assert.Contains("</p><!--more--><p>Walking", body);
                Assert.EndsWith("<br/>Jane Hale writes about weight loss at home.", body);
                DateTime date = DateTime.ParseExact(TestBlog.Member(blog.Posts[0], "dateCreated"), "yyyyMMdd'T'HH':'mm':'ss", CultureInfo.InvariantCulture);
                // With txtBlogDays at 2, the post date must lie between now and two days ahead.
                Assert.InRange(date, before, DateTime.Now.AddDays(2));
            }
        }

        [Fact]
        public void DuplicatesAreSkipped()
        {
            using (TestBlog blog = new TestBlog())
            {
                Post(blog, "weight loss");
                Post(blog, "weight loss");
                // The second run with the same keyword is skipped; the double space is part of the
                // logged text.
                Assert.Contains("Keyword Already Used -  Keyword Skipped - END", Log);

                // The same article found under another keyword
                Post(blog, "small changes");
                // A new keyword that leads to an article already posted is skipped too, so the
                // blog ends with a single post.
                Assert.Contains("Article Already Used -  keyword skipped - END", Log);
                Assert.Single(blog.Posts);
            }
        }

        [Fact]
        public void StopEndsPostingBeforeTheNextKeyword()
        {
            using (TestBlog blog = new TestBlog())
            {
                Timer stop = new Timer { Interval = 50 };
                // About 50 ms after start the timer clicks Stop; the test expects the first
                // keyword to be handled and the second never reached.
                stop.Tick += (sender, e) => { stop.Stop(); Get<Button>("btnStop").PerformClick(); };
                Get<TextBox>("txtBlogPosts").Text = "2";
                stop.Start();
                Post(blog, "quantum knitting", "dog training");
                Assert.Contains("No article found for - quantum knitting - END", Log);
                Assert.DoesNotContain(Log, line => line.Contains("dog training"));
                Assert.Empty(blog.Posts);
            }
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            Get<ListBox>("lstLog").Items.Add("Article found for - weight loss ...");
            Get<ProgressBar>("progPosting").Value = 1;
            // Selecting a tab page makes its controls visible, which Button.PerformClick needs
            // before it raises Click; the progress bar is set so the reset can be seen.
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Get<Button>("btnListClear").PerformClick();
            Assert.Empty(Log);
            Assert.Equal(0, Get<ProgressBar>("progPosting").Value);
        }

        [Fact]
        public void SettingsSavedOnClosingAreThereAtTheNextStart()
        {
            Get<TextBox>("txtBlogURL").Text = "http://127.0.0.1:8080";
            Get<TextBox>("txtBlogYahoo").Text = "Answers";
            Get<TextBox>("txtBlogPassword").Text = "admin-pass-123";
            Get<CheckBox>("cbAddVideo").Checked = true;
            Get<RadioButton>("rbGoogle").Checked = true;
            Form.Close();
            // Reload rereads the stored values, so the check below looks at what closing the form
            // saved rather than what is in memory.
            Settings.Reload();
            // The stored password must not hold the plain text, yet the next form must show it as
            // typed.
            Assert.DoesNotContain("admin-pass-123", (string)Settings["Blog_Password"]);

            using (frmMain next = new frmMain())
            {
                next.Show();
                Assert.Equal("http://127.0.0.1:8080", ((TextBox)next.Controls.Find("txtBlogURL", true)[0]).Text);
                Assert.Equal("admin-pass-123", ((TextBox)next.Controls.Find("txtBlogPassword", true)[0]).Text);
                Assert.Equal("Answers", ((TextBox)next.Controls.Find("txtBlogYahoo", true)[0]).Text);
                Assert.True(((CheckBox)next.Controls.Find("cbAddVideo", true)[0]).Checked);
                Assert.True(((RadioButton)next.Controls.Find("rbGoogle", true)[0]).Checked);
            }

            // A password saved in plain text before it was protected
            Settings["Blog_Password"] = "old-pass";
            using (frmMain old = new frmMain())
            {
                old.Show();
                Assert.Equal("old-pass", ((TextBox)old.Controls.Find("txtBlogPassword", true)[0]).Text);
            }
        }
    }
}
