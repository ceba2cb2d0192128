using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace WPAutoPoster
{
    public partial class frmMain : Form
    {
        private MetaWeblogApi.MsnSpacesMetaWeblog m_oBlog;
        private bool blDoStop;
        private string BlogId = "";
        public ArrayList MyLinks = new ArrayList();
        public ArrayList MyText = new ArrayList();
        public Random r = new Random();
        public Random ToInsert = new Random();

        private string EPNText = "[phpbay keywords=\"%%KEYWORD%%\" num=\"3\" siteid=\"1\" sortorder=\"BestMatch\" templatename=\"columns\" columns=\"3\" paging=\"true\"]";

        public frmMain()
        {
            InitializeComponent();
        }

        private void GetFromFile()
        {
            // Gets EPN Keywords

            if (txtPath.Text != "")
            {
                try
                {
                    lstTrends.Items.Clear();
                    StreamReader objReader = File.OpenText(txtPath.Text);
                    string Line;

                    while ((Line = objReader.ReadLine()) != null)
                    {
                        if (Line != "")
                        {
                            lstTrends.Items.Add(Line);
                        }
                    }
                    objReader.Close();
                }
                catch
                {
                    MessageBox.Show("Error Getting Keywords");
                }
            }
        }

        private void GetArticles()
        {
            // Set up sites
            string[] uSites = new string[4];
            uSites[3] = "ezinearticles.com";
            uSites[2] = "articlecity.com";
            uSites[1] = "goarticles.com";
            uSites[0] = "answers.yahoo.com";

            string[] sRegs = new string[4];
            sRegs[3] = "id";
            sRegs[2] = "article_";
            sRegs[1] = "article/";
            sRegs[0] = "qid=";

            string vBlog = "";

            // Spread Sources to minimise queries to one site
            Random r2 = new Random();
            int i2 = r2.Next(0, 3);
            if (cbEzineOnly.Checked)
            {
                i2 = 3;
            }

            // Set Limit
            int iLimit;
            if (!int.TryParse(txtBlogPosts.Text, out iLimit))
            {
                MessageBox.Show("Error Getting Number Of Posts");
                return;
            }
            if (iLimit > lstTrends.Items.Count)
            { iLimit = lstTrends.Items.Count; }
            int NoOfPosts = 0;

            // Progress Bar
            progPosting.Maximum = iLimit;

            for (int i = 0; i < lstTrends.Items.Count; i++)
            {
                if (blDoStop)
                {
                    break;
                }
                this.Refresh();

                if (dbCheck.DoesKeywordExist(lstTrends.Items[i].ToString()))
                {
                    lstLog.Items.Add("Keyword Already Used -  Keyword Skipped - END");
                    continue;
                }

                // Build Search Query
                string strPageContent = "";
                string strURL = "";
                if (rbGoogle.Checked)
                {
                    strURL = "http://www.google.com/search?hl=en&q=%22" + Regex.Replace(lstTrends.Items[i].ToString(), " ", "%20") + "%22%20site%3A" + uSites[i2] + "%20inurl%3A" + sRegs[i2] + "&btnG=Search&meta=15&gl=*&filter=0&num=10&safe=off";
                }
                else
                {
                    strURL = "http://www.bing.com/search?q=%22" + Regex.Replace(lstTrends.Items[i].ToString(), " ", "%20") + "%22+site%3A" + uSites[i2] + "+inanchor%3A" + sRegs[i2] + "&go=&form=QBRE&filt=all&qs=n&sk=&format=rss";
                }

                // Get Response
                strPageContent = GetPageContent(strURL);

                // Quick Error Check
                if (strPageContent.IndexOf("ERROR") > -1)
                {
                    lstLog.Items.Add("Error when looking for - " + lstTrends.Items[i].ToString() + " - END" + " - " + strPageContent);

                    if (rbGoogle.Checked)
                    {
                        MessageBox.Show("Oops, that's enough for today (we don't want to upset the big G) Please try again later or switch to Bing!");
                    }
                    else
                    {
                        MessageBox.Show("Oops, that's enough for today (we don't want to upset the big M) Please try again later or switch to Google!");
                    }
                    break;
                }

                // Set up browser pattern matches
                string qStart = "";
                string qChop = "";
                string qLookFor = "";
                string qEnd = "";

                if (rbGoogle.Checked)
                {
                    // Google starts
                    qStart = "<h3 class=\"r\">";
                    qChop = ">";
                    qLookFor = @"q=";
                    qEnd = "\"";
                }
                else
                {
                    // Bing starts
                    qStart = "</copyright>";
                    qChop = "</channel>";
                    qLookFor = @"<link>";
                    qEnd = "</link>";
                }

                // Clean Up Content
                bool bResult = false;
                if (rbGoogle.Checked)
                {
                    if (strPageContent.IndexOf("match any documents") < 0)
                    { bResult = true; }
                }
                else
                {
                    if (strPageContent.IndexOf("<link>") > 0)
                    { bResult = true; }
                }

                if (bResult)
                {
                    // Chop
                    string strResultsList = strPageContent.Substring(strPageContent.IndexOf(qStart) + qStart.Length, strPageContent.Length - (strPageContent.IndexOf(qStart) + qStart.Length));
                    strResultsList = strResultsList.Substring(0, strResultsList.IndexOf(qChop));
                    if (strResultsList.IndexOf(qLookFor) != -1)
                    {
                        // Chop
                        string strURLList = strResultsList.Substring(strResultsList.IndexOf(qLookFor) + qLookFor.Length, strResultsList.Length - (strResultsList.IndexOf(qLookFor) + qLookFor.Length));

                        // Chop
                        try
                        {
                            strURLList = strURLList.Substring(0, strURLList.IndexOf(qEnd));
                        }
                        catch
                        {
                        }

                        // Clean
                        string strResult = strURLList.Trim();
                        lstLog.Items.Add("Article found for - " + lstTrends.Items[i].ToString() + " ...");

                        string strArtTitle = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(lstTrends.Items[i].ToString());
                        bool isYahoo = false;

                        switch (i2)
                        {
                            case 3:
                                vBlog = GetEzineArticle(strResult, ref strArtTitle);
                                lstLog.Items.Add("Article Title - " + strArtTitle);
                                break;
                            case 2:
                                vBlog = GetCityArticle(strResult, ref strArtTitle);
                                lstLog.Items.Add("Article Title - " + strArtTitle);
                                break;
                            case 1:
                                vBlog = GetGoArticle(strResult, ref strArtTitle);
                                lstLog.Items.Add("Article Title - " + strArtTitle);
                                break;
                            case 0:
                                vBlog = GetYahooAnswer(strResult, ref strArtTitle);
                                isYahoo = true;
                                lstLog.Items.Add("Article Title - " + strArtTitle);
                                break;
                        }

                        // Check for Dupes
                        if (dbCheck.DoesArticleExist(strArtTitle.Substring(strArtTitle.IndexOf("-") + 2)))
                        {
                            lstLog.Items.Add("Article Already Used -  keyword skipped - END");
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(8000);
                            Application.DoEvents();
                            continue;
                        }

                        // Add Authority Piece
                        if (cbAddAuthority.Checked && vBlog != "ERROR")
                        {
                            vBlog = ReplaceFirst(vBlog, lstTrends.Items[i].ToString().ToLower(), AuthorityLinkToInsert(lstTrends.Items[i].ToString().ToLower()));
                            vBlog = ReplaceFirst(vBlog, lstTrends.Items[i].ToString(), AuthorityLinkToInsert(lstTrends.Items[i].ToString()));
                        }

                        // Add Advert
                        if (cbAddAdvert.Checked && vBlog != "ERROR")
                        {
                            vBlog = InsertAdvert(vBlog, lstTrends.Items[i].ToString());
                        }

                        // Add Youtube Video
                        if (cbAddVideo.Checked && vBlog != "ERROR" & isYahoo != true)
                        {
                            string strPlayURL = "";
                            string strVideo = "";
                            if (IsAVideo(lstTrends.Items[i].ToString(), ref strPlayURL))
                            {
                                if (strPlayURL != "")
                                {
                                    strVideo = GetYouTubeEmbedCode(strPlayURL);
                                }
                                if (strVideo.IndexOf("ERROR") < 0 & strVideo.IndexOf("disabled") < 0)
                                {
                                    strVideo = "<div style=\"float:left;\">" + strVideo + "</div>";
                                    vBlog = strVideo + vBlog;
                                }
                            }
                        }

                        // Post
                        if (vBlog != "ERROR")
                        {
                            vBlog = InsertLinks(vBlog);
                            if (ConnectToBlog() && PostToBlog(strArtTitle, vBlog, isYahoo))
                            {
                                // Update Dupe Check database
                                dbCheck.AddArticle(strArtTitle.Substring(strArtTitle.IndexOf("-") + 2));
                                dbCheck.AddKeyword(lstTrends.Items[i].ToString());

                                // Increment Counters
                                progPosting.PerformStep();
                                NoOfPosts = NoOfPosts + 1;
                            }
                        }

                        // Strip Link Out
                        strResultsList = strResultsList.Substring(strResultsList.IndexOf(qLookFor) + qLookFor.Length, strResultsList.Length - (strResultsList.IndexOf(qLookFor) + qLookFor.Length));
                    }
                    else
                    {
                        lstLog.Items.Add("No article found for - " + lstTrends.Items[i].ToString() + " - END");
                    }
                }
                else
                {
                    lstLog.Items.Add("No article found for - " + lstTrends.Items[i].ToString() + " - END");
                }

                if (NoOfPosts == iLimit)
                {
                    break;
                }

                this.Refresh();
                Application.DoEvents();
                System.Threading.Thread.Sleep(14000);
                Application.DoEvents();

                // Spread Calls Between Sites
                if (i2 == 3)
                {
                    i2 = 0;
                }
                else
                {
                    i2 = i2 + 1;
                }
                if (cbEzineOnly.Checked)
                {
                    i2 = 3;
                }
            }

            MessageBox.Show("Posting Finished");
        }

        private string AuthorityLinkToInsert(string pKeyword)
        {
            string AuthorityLink = pKeyword;

            Random r2 = new Random();
            int i2 = r2.Next(12);

            // Site List
            string[] aSites = new string[12];
            aSites[0] = "bbc.co.uk";
            aSites[1] = "wikipedia.org";
            aSites[2] = "facebook.com";
            aSites[3] = "google.com";
            aSites[4] = "msn.com";
            aSites[5] = "cnn.com";
            aSites[6] = "youtube.com";
            aSites[7] = "google.co.uk";
            aSites[8] = "yahoo.com";
            aSites[9] = "babylon.com";
            aSites[10] = "foxnews.com";
            aSites[11] = "dmoz.org";

            string strURL = "http://www.bing.com/search?q=%22" + Regex.Replace(pKeyword, " ", "%20") + "%22+site%3A" + aSites[i2] + "&go=&form=QBRE&filt=all&qs=n&sk=&format=rss";

            // Get Response
            string strPageContent = GetPageContent(strURL);

            // Quick Error Check
            if (strPageContent.IndexOf("ERROR") > -1)
            {
                lstLog.Items.Add("Error when looking up Authority piece for - " + pKeyword + " - END" + " - " + strPageContent);
                System.Threading.Thread.Sleep(3500);
                return AuthorityLink;
            }

            // Set up browser pattern matches
            string qStart = "";
            string qChop = "";
            string qLookFor = "";
            string qEnd = "";

            // Bing
            qStart = "</copyright>";
            qChop = "</channel>";
            qLookFor = @"<link>";
            qEnd = "</link>";

            // Clean Up Content
            if (strPageContent.IndexOf("<link>") > 0)
            {
                // Chop
                string strResultsList = strPageContent.Substring(strPageContent.IndexOf(qStart) + qStart.Length, strPageContent.Length - (strPageContent.IndexOf(qStart) + qStart.Length));
                strResultsList = strResultsList.Substring(0, strResultsList.IndexOf(qChop));
                if (strResultsList.IndexOf(qLookFor) != -1)
                {
                    // Chop
                    string strURLList = strResultsList.Substring(strResultsList.IndexOf(qLookFor) + qLookFor.Length, strResultsList.Length - (strResultsList.IndexOf(qLookFor) + qLookFor.Length));

                    // Chop
                    try
                    {
                        strURLList = strURLList.Substring(0, strURLList.IndexOf(qEnd));
                    }
                    catch
                    {
                    }

                    // Clean
                    string strResult = strURLList.Trim();
                    AuthorityLink = "<a href=\"" + strResult + "\" target=\"_blank\">" + pKeyword + "</a>";
                }
            }
            return AuthorityLink;
        }

        private string InsertAdvert(string pArticle, string pKeyword)
        {
            string NewArticle = pArticle;
            int NoToInsert = 0;
            string DefaultEPN = EPNText;

            NoToInsert = ToInsert.Next(2);

            if (NoToInsert > 0)
            {
                DefaultEPN = Regex.Replace(DefaultEPN, "%%KEYWORD%%", pKeyword);
                NoToInsert = ToInsert.Next(3) + 1;
            }
            else
            {
                NoToInsert = 0;
            }

            if (NoToInsert == 2 | NoToInsert == 1)
            {
                NewArticle = ReplaceFirst(NewArticle, "<!--more-->", "<!--more-->" + DefaultEPN);
            }

            if (NoToInsert == 3)
            {
                NewArticle = NewArticle + DefaultEPN;
            }

            return NewArticle;
        }

        private string GetYouTubeEmbedCode(string pURL)
        {
            // Set up URL
            string strVideoEmbed = "";
            string strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for video - " + pURL + " - END");
                strVideoEmbed = "ERROR";
                return strVideoEmbed;
            }

            if (strResultsList.IndexOf("\"allow_embed\": 1") < 0)
            {
                lstLog.Items.Add("Embedding Not Allowed - " + pURL + " - END");
                strVideoEmbed = "ERROR";
                return strVideoEmbed;
            }

            // Set up Embed Code
            strVideoEmbed = "<iframe width=\"560\" height=\"315\" src=\"http://www.youtube.com/embed/%%CLIP%%\" frameborder=\"0\" allowfullscreen></iframe>";

            // Get Clip Name
            string ClipCode = pURL.Substring(pURL.IndexOf("=") + 1, pURL.Length - (pURL.IndexOf("=") + 1));
            if (ClipCode.IndexOf("&") > -1)
            {
                ClipCode = ClipCode.Substring(0, ClipCode.IndexOf("&"));
            }

            // Finish Embed Code
            strVideoEmbed = Regex.Replace(strVideoEmbed, "%%CLIP%%", ClipCode);
            return strVideoEmbed;
        }

        private string GetEzineArticle(string pURL, ref string pArtTitle)
        {
            // Set up URL
            string vArticle = "";
            string strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for - " + pURL + " - END");
                vArticle = "ERROR";
                return vArticle;
            }

            // Set up browser pattern matches
            string strTitle = "";
            string qStart = "<div id=\"article-content";
            string qChop = "-resource\">";
            string qEnd = "\">";
            string qStop = "<div id=\"article";
            string qRes = strResultsList;
            string resStart = "<div id=\"article-resource\">";
            string resStop = "</div>";

            string vRes = "";

            try
            {
                // Get title
                strTitle = strResultsList.Substring(strResultsList.IndexOf("<title>") + 7, strResultsList.Length - (strResultsList.IndexOf("<title>") + 7));
                strTitle = strTitle.Substring(0, strTitle.IndexOf("</title>"));
                pArtTitle = pArtTitle + " - " + strTitle;

                // Chop
                if (strResultsList.IndexOf("sadadwwassd") < 0)
                {
                    string strResultCode = strResultsList.Substring(strResultsList.IndexOf(qStart) + qStart.Length, strResultsList.Length - (strResultsList.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));
                    string strResultURLs = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                    try
                    {
                        strResultURLs = strResultURLs.Substring(0, strResultURLs.IndexOf(qStop));
                    }
                    catch
                    {
                    }

                    string strResult = strResultURLs;

                    // Clean
                    strResult = Regex.Replace(strResult, @"</div>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<div>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<div id=\""article-resource\"">", string.Empty);
                    strResult = ReplaceFirst(strResult, "</p>", "</p><!--more-->");
                    strResult = strResult.Trim();
                    vArticle = strResult;

                    // Chop
                    strResultCode = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                }

                if (AddAuthorResource())
                {
                    vRes = qRes.Substring(qRes.IndexOf(resStart) + resStart.Length, qRes.Length - (qRes.IndexOf(resStart) + resStart.Length));
                    vRes = vRes.Substring(0, vRes.IndexOf(resStop));
                    vArticle = vArticle + "<br/>" + vRes;
                }
            }
            catch
            {
                lstLog.Items.Add("Error when parsing - " + pURL + " - END");
                vArticle = "ERROR";
            }
            return vArticle;
        }

        private string GetCityArticle(string pURL, ref string pArtTitle)
        {
            // Set up URL
            string vArticle = "";
            string strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for - " + pURL + " - END");
                vArticle = "ERROR";
                return vArticle;
            }

            // Set up browser pattern matches

            string strTitle = "";
            string qStart = "<!---- End Ad Box --->";
            string qChop = "width=100% cellpadding=8";
            string qEnd = "<div class=\"hft-lines\">";
            string qStop = "<table";
            string qRes = strResultsList;
            string resStart = "<b>About The Author</b>";
            string resStop = "</div>";

            string vRes = "";

            try
            {
                // Get title
                strTitle = strResultsList.Substring(strResultsList.IndexOf("<b class=titler>") + 16, strResultsList.Length - (strResultsList.IndexOf("<b class=titler>") + 16));
                strTitle = strTitle.Substring(0, strTitle.IndexOf("</b>"));
                pArtTitle = pArtTitle + " - " + strTitle;

                // Chop
                if (strResultsList.IndexOf("sadadwwassd") < 0)
                {
                    string strResultCode = strResultsList.Substring(strResultsList.IndexOf(qStart) + qStart.Length, strResultsList.Length - (strResultsList.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));
                    string strResultURLs;
                    int i = strResultsList.IndexOf(strResultCode);
                    if (i < 0)
                    {
                        qEnd = "<p>";
                    }
                    if (strResultCode.IndexOf(qEnd) > -1)
                    {
                        strResultURLs = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                    }
                    else
                    {
                        strResultURLs = strResultCode;
                    }

                    //Chop
                    try
                    {
                        strResultURLs = strResultURLs.Substring(0, strResultURLs.IndexOf(qStop));
                    }
                    catch
                    {
                    }

                    // Clean
                    string strResult = strResultURLs;
                    strResult = Regex.Replace(strResult, @"<div(.+?)>", string.Empty);
                    strResult = Regex.Replace(strResult, @"</div>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<table(.+?)>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<tr><td>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<!-- google_ad_section_end -->", string.Empty);
                    strResult = Regex.Replace(strResult, @"<!-- google_ad_section_start -->", string.Empty);
                    strResult = ReplaceFirst(strResult, "<br />", "<br /><!--more-->");
                    strResult = strResult.Trim();
                    vArticle = strResult;

                    // Chop
                    strResultCode = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                }

                // Get Author Piece
                if (AddAuthorResource())
                {
                    vRes = qRes.Substring(qRes.IndexOf(resStart) + resStart.Length, qRes.Length - (qRes.IndexOf(resStart) + resStart.Length));
                    vRes = vRes.Substring(0, vRes.IndexOf(resStop));

                    vRes = Regex.Replace(vRes, @"<div class=""hft-lines"">", "");
                    vArticle = vArticle + "<br/>" + vRes;
                }
            }
            catch
            {
                lstLog.Items.Add("Error when parsing - " + pURL + " - END");
                vArticle = "ERROR";
            }
            return vArticle;
        }

        private string GetGoArticle(string pURL, ref string pArtTitle)
        {
            // Set up URL
            string vArticle = "";
            string strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for - " + pURL + " - END");
                vArticle = "ERROR";
                return vArticle;
            }

            // Set up browser pattern matches

            string strTitle = "";
            string qStart = "</h2>";
            string qChop = "s=\"about_author\">";
            string qEnd = "<p>";
            string qStop = "<h3 clas";
            string qRes = strResultsList;
            string resStart = "About the Author</h3>";
            string resStop = "</p>";

            string vRes = "";

            try
            {
                // Get Title
                strTitle = strResultsList.Substring(strResultsList.IndexOf("art_head\">") + 10, strResultsList.Length - (strResultsList.IndexOf("art_head\">") + 10));
                strTitle = strTitle.Substring(0, strTitle.IndexOf("&nbsp;"));
                pArtTitle = pArtTitle + " - " + strTitle;

                // Chop
                if (strResultsList.IndexOf("sadadwwassd") < 0)
                {
                    string strResultCode = strResultsList.Substring(strResultsList.IndexOf(qStart) + qStart.Length, strResultsList.Length - (strResultsList.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));
                    string strResultURLs = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));

                    // Chop
                    try
                    {
                        strResultURLs = strResultURLs.Substring(0, strResultURLs.IndexOf(qStop));
                    }
                    catch
                    {
                    }

                    // Clean
                    string strResult = strResultURLs;
                    strResult = Regex.Replace(strResult, @"</div>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<div>", string.Empty);
                    strResult = Regex.Replace(strResult, @"<p><p>", string.Empty);
                    strResult = ReplaceFirst(strResult, "<br />", "<br /><!--more-->");
                    strResult = ReplaceFirst(strResult, "<br>", "<br><!--more-->");
                    strResult = strResult.Trim();
                    vArticle = strResult;

                    // Chop
                    strResultCode = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                }

                if (AddAuthorResource())
                {
                    vRes = qRes.Substring(qRes.IndexOf(resStart) + resStart.Length, qRes.Length - (qRes.IndexOf(resStart) + resStart.Length));
                    vRes = vRes.Substring(0, vRes.IndexOf(resStop));
                    vArticle = vArticle + "<br/>" + vRes;
                }
            }
            catch
            {
                lstLog.Items.Add("Error when parsing - " + pURL + " - END");
                vArticle = "ERROR";
            }
            return vArticle;
        }

        private string GetYahooAnswer(string pURL, ref string pArtTitle)
        {
            // Set up URL
            string vArticle = "";
            string strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for in Yahoo Answers - " + pURL + " - END");
                vArticle = "ERROR";
                return vArticle;
            }

            // Set up browser pattern matches

            string strTitle = "";
            string qStart = "<h1 class=\"sub";
            string qChop = "</body>";
            string qEnd = "class=\"content\">";
            string qStop = "</div>";

            try
            {
                // Get Title
                strTitle = strResultsList.Substring(strResultsList.IndexOf("<h1 class=\"subject\">") + 20, strResultsList.Length - (strResultsList.IndexOf("<h1 class=\"subject\">") + 20));
                strTitle = strTitle.Substring(0, strTitle.IndexOf("</h1>"));
                pArtTitle = pArtTitle + " - " + strTitle;

                // Chop
                if (strResultsList.IndexOf("sadadwwassd") < 0)
                {
                    // Clean out
                    string strResultCode = strResultsList.Substring(strResultsList.IndexOf(qStart) + qStart.Length, strResultsList.Length - (strResultsList.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));
                    string strResultTitle = "<h3>" + strTitle + "</h3>";
                    while (strResultCode.IndexOf(qEnd) != -1)
                    {
                        //chop down
                        string strResultURLs = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));

                        // Chop
                        try
                        {
                            strResultURLs = strResultURLs.Substring(0, strResultURLs.IndexOf(qStop));
                        }
                        catch
                        {
                        }

                        // Clean
                        string strResult = strResultURLs;
                        strResultTitle = strResult;
                        strResultTitle = strResultTitle.Trim();
                        vArticle = vArticle + "<p>" + strResultTitle + "</p>";

                        // Chop
                        strResultCode = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                    }
                }
            }
            catch
            {
                lstLog.Items.Add("Oops - END");
                vArticle = "ERROR";
            }
            return vArticle;
        }

        private bool AddAuthorResource()
        {
            bool rAddIt = true;

            if (File.Exists("noresource.txt"))
            {
                rAddIt = false;
            }

            return rAddIt;
        }

        private string GetLinks(string pURL)
        {
            // Set up URL
            string vReturned = "";
            string strResultsList;
            string strResultURLs = "";

            strResultsList = GetPageContent(pURL);

            // Quick Error Check
            if (strResultsList.StartsWith("ERROR"))
            {
                lstLog.Items.Add("Error when looking for - " + pURL + " - END");
                vReturned = "ERROR";
                return vReturned;
            }

            // Set up browser pattern matches
            string qStart = "<links>";
            string qChop = "</links>";
            string qEnd = "<start>";
            string qStop = "</end>";

            // Clean Up Content
            try
            {
                if (strResultsList.IndexOf("sadadwwassd") < 0)
                {
                    string strResultCode = strResultsList.Substring(strResultsList.IndexOf(qStart) + qStart.Length, strResultsList.Length - (strResultsList.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));
                    
                    while (strResultCode.IndexOf(qEnd) != -1)
                    {

                        // Chop
                        string strResultRow = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));

                        // Chop
                        try
                        {
                            strResultRow = strResultRow.Substring(0, strResultRow.IndexOf(qStop));
                        }
                        catch
                        {
                        }
                        strResultURLs = strResultRow.Substring(0, strResultRow.IndexOf("---"));

                        MyLinks.Add(strResultURLs);

                        strResultURLs = strResultRow.Substring(strResultRow.IndexOf("---") + 3, strResultRow.Length - (strResultRow.IndexOf("---") + 3));

                        MyText.Add(strResultURLs);

                        // Strip Textout
                        strResultCode = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));
                    }
                }
            }
            catch
            {
                lstLog.Items.Add("Oops - END");
                vReturned = "ERROR";
            }
            return vReturned;
        }

        private bool IsAVideo(string pKeyWords, ref string pVidURL)
        {
            // Default to False
            bool rResult = false;

            // Set up URL
            string strPageContent;
            string strURL = "http://www.youtube.com/results?search_query=+%22" + Regex.Replace(pKeyWords, " ", "+") + "%22&as=1&and_queries=&exact_query=&or_queries=&negative_queries=&geo_name=&geo_latlong=&search_duration=&search_hl=&search_category_type=all&search_sort=video_view_count&uploaded=";

            strPageContent = GetPageContent(strURL);

            if (strPageContent.IndexOf("No video results") > -1)
            {
                lstLog.Items.Add("Error when search for a video for - " + pKeyWords + " - END" + " - " + strPageContent);
                return rResult;
            }

            // Set up browser pattern matches

            string qStart = "<div class=\"yt-lockup-thumbnail\"";
            string qChop = "<span class=\"yt-thumb-default\">";
            string qEnd = "<a href=\"";
            string qStop = "\"";

            // Clean Up Content
            if (strPageContent.IndexOf("No videos found") < 0)
            {
                string strResultCode;
                string strResultURLs;
                try
                {
                    strResultCode = strPageContent.Substring(strPageContent.IndexOf(qStart) + qStart.Length, strPageContent.Length - (strPageContent.IndexOf(qStart) + qStart.Length));
                    strResultCode = strResultCode.Substring(0, strResultCode.IndexOf(qChop));

                    strResultURLs = strResultCode.Substring(strResultCode.IndexOf(qEnd) + qEnd.Length, strResultCode.Length - (strResultCode.IndexOf(qEnd) + qEnd.Length));

                    strResultURLs = strResultURLs.Substring(0, strResultURLs.IndexOf(qStop));
                }
                catch
                {
                    return rResult;
                }

                string strResult = strResultURLs;
                strResult = Regex.Replace(strResult, @"<a href(.+?)>", string.Empty);

                strResult = strResult.Trim();
                strResult = "http://www.youtube.com" + strResult;
                pVidURL = strResult;
                rResult = true;
                return rResult;
            }
            return rResult;
        }

        private string GetPageContent(string pURL)
        {
            // Choose a Random Proxy Each Time
            string[] PList = new string[12];
            PList[0] = "177.36.242.45:8080";
            PList[1] = "216.165.109.79:3127";
            PList[2] = "137.99.11.87:3124";
            PList[3] = "195.113.161.83:3124";
            PList[4] = "152.3.138.2:3124";
            PList[5] = "140.247.60.126:3127";
            PList[6] = "140.247.60.126:3128";
            PList[7] = "128.208.4.199:3128";
            PList[8] = "203.178.133.3:3128";
            PList[9] = "203.178.133.10:3124";
            PList[10] = "146.57.249.98:3124";
            PList[11] = "194.36.10.156:3127";

            // Get Random Proxy
            Random r2 = new Random();
            int i2 = r2.Next(11);

            // Set Up Proxy
            string strProxy = "http://" + PList[i2];

            // Start As Empty
            string strContent = null;

            try
            {
                // Send the Request
                WebClient myWebClient = new WebClient();

                // Don't cache anything
                myWebClient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);

                // Set up Headers
                myWebClient.Headers.Add("Referer", pURL);
                myWebClient.Headers.Add("Accept", "text/html, application/xhtml+xml, application/xml;q=0.9, */*;q=0.8");
                myWebClient.Headers.Add("Accept-Charset", "ISO-8859-1,utf-8;q=0.7,*;q=0.7");
                myWebClient.Headers.Add("User-Agent", "Mozilla/5.0 (compatible; GoogleToolbar 2.0.111-big; Windows 2000 5.0)");

                // Get Response
                Byte[] pageByte = myWebClient.DownloadData(pURL);
                strContent = System.Text.Encoding.UTF8.GetString(pageByte);

                // Asking for Cash?
                if (strContent.IndexOf("CDN Service") > 0)
                {
                    // Clear Down
                    strContent = "";
                    pageByte = null;
                    // Another Request
                    System.Threading.Thread.Sleep(18000);
                    pageByte = myWebClient.DownloadData(pURL);
                    strContent = System.Text.Encoding.UTF8.GetString(pageByte);

                    // Still Asking for Cash?
                    if (strContent.IndexOf("CDN Service") > 0)
                    {
                        strContent = "ERROR - CDN PROXY - " + PList[i2];
                    }
                }
            }
            catch
            {
                // On Error Put That
                strContent = "ERROR " + PList[i2];
            }

            // Return it
            return strContent;
        }

        private void btnDoPosting_Click(object sender, EventArgs e)
        {
            SaveSettings();
            btnDoPosting.Enabled = false;
            progPosting.Value = 0;
            blDoStop = false;
            GetArticles();
            btnDoPosting.Enabled = true;
        }

        private bool ConnectToBlog()
        {
            bool rResult = true;

            try
            {
                m_oBlog = new MetaWeblogApi.MsnSpacesMetaWeblog();
                m_oBlog.Url = txtBlogURL.Text + "/xmlrpc.php";
                m_oBlog.Credentials = new NetworkCredential(txtBlogUserName.Text, txtBlogPassword.Text);
                m_oBlog.KeepAlive = false;
                BlogId = m_oBlog.getUsersBlogs("", txtBlogUserName.Text, txtBlogPassword.Text)[0].blogid;
                if (BlogId == "")
                {
                    rResult = false;
                }
                lstLog.Items.Add("Connected To Blog...");
            }
            catch
            {
                lstLog.Items.Add("Error Connecting To Blog - END");
                rResult = false;
            }
            return rResult;
        }

        private bool PostToBlog(string pTitle, string pContent, bool pIsYahoo)
        {
            bool rResult = true;

            try
            {
                MetaWeblogApi.Post newPost = new MetaWeblogApi.Post();
                newPost.title = pTitle;
                DateTime dtFrom = DateTime.Now;
                DateTime dtTo = dtFrom.AddDays(Int32.Parse(txtBlogDays.Text));
                newPost.dateCreated = GetRandomDate(dtFrom, dtTo);
                if (pIsYahoo)
                {
                    newPost.categories = new string[] { txtBlogYahoo.Text };
                }
                else
                {
                    newPost.categories = new string[] { txtBlogDefault.Text };
                }
                newPost.description = pContent;
                m_oBlog.newPost(BlogId, txtBlogUserName.Text, txtBlogPassword.Text, newPost, true);
                lstLog.Items.Add("Article Posted To Blog - " + pTitle + "...");
            }
            catch
            {
                lstLog.Items.Add("Error Posting Article To Blog - " + pTitle + "- END");
                rResult = false;
            }
            return rResult;
        }

        private DateTime GetRandomDate(DateTime from, DateTime to)
        {
            var range = to - from;
            var random = new Random();
            return from + new TimeSpan((long)(range.Ticks * random.NextDouble()));
        }

        private void btnTrendsTest_Click(object sender, EventArgs e)
        {
            GetFromFile();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            ofKeywords.InitialDirectory = Application.StartupPath;
            ofKeywords.ShowDialog();
            txtPath.Text = ofKeywords.FileName;
        }

        public string ReplaceFirst(string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            txtPath.Text = Application.StartupPath + "\\keywords.txt";

            txtBlogURL.Text = Properties.Settings.Default.Blog_URL;
            txtBlogUserName.Text = Properties.Settings.Default.Blog_User;
            try
            {
                txtBlogPassword.Text = System.Text.Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Properties.Settings.Default.Blog_Password), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
                // A password saved before it was protected is read as it stands
                txtBlogPassword.Text = Properties.Settings.Default.Blog_Password;
            }
            txtBlogDefault.Text = Properties.Settings.Default.Category_Article;
            txtBlogYahoo.Text = Properties.Settings.Default.Category_Yahoo;
            txtBlogDays.Text = Properties.Settings.Default.Blog_Days;
            txtBlogPosts.Text = Properties.Settings.Default.Blog_Posts;
            cbAddVideo.Checked = Properties.Settings.Default.AddVideo;
            cbAddAuthority.Checked = Properties.Settings.Default.AddAuthority;
            cbAddAdvert.Checked = Properties.Settings.Default.AddAdvert;
            cbEzineOnly.Checked = Properties.Settings.Default.EzineOnly;

            if (Properties.Settings.Default.UseGoogle)
            {
                rbGoogle.Checked = true;
            }
            else 
            { 
                rbBing.Checked = true; 
            }

            try
            {
                if (GetLinks("http://www.linkfeed.example/WPAuto.aspx") == "ERROR")
                {
                    System.Windows.Forms.MessageBox.Show("You Must Ensure Your Internet Connection Is Working Before Using This Software");
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("You Must Ensure Your Internet Connection Is Working Before Using This Software");
            }
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.Blog_URL = txtBlogURL.Text;
            Properties.Settings.Default.Blog_User = txtBlogUserName.Text;
            Properties.Settings.Default.Blog_Password = Convert.ToBase64String(ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(txtBlogPassword.Text), null, DataProtectionScope.CurrentUser));
            Properties.Settings.Default.Category_Article = txtBlogDefault.Text;
            Properties.Settings.Default.Category_Yahoo = txtBlogYahoo.Text;
            Properties.Settings.Default.Blog_Days = txtBlogDays.Text;
            Properties.Settings.Default.Blog_Posts = txtBlogPosts.Text;
            Properties.Settings.Default.AddVideo = cbAddVideo.Checked;
            Properties.Settings.Default.AddAuthority = cbAddAuthority.Checked;
            Properties.Settings.Default.AddAdvert = cbAddAdvert.Checked;
            Properties.Settings.Default.EzineOnly = cbEzineOnly.Checked;
            Properties.Settings.Default.UseGoogle = rbGoogle.Checked;
            Properties.Settings.Default.Save();
        }

        private string InsertLinks(string pText)
        {
            // Just Insert First Find
            string ReturnText = pText;
            string strTest = "";

            // Only if we have some links to insert
            if (MyLinks.Count > 0)
            {
                for (int i = 0; i < MyLinks.Count; i++)
                {
                    strTest = " " + MyText[i] + " ";
                    if (pText.IndexOf(strTest) > -1)
                    {
                        try
                        {
                            Regex rgx = new Regex(strTest.Trim());
                            pText = rgx.Replace(pText, "<a href=\"" + MyLinks[i] + "\" target=\"_blank\">" + strTest.Trim() + "</a>", 1);
                            ReturnText = pText;
                        }
                        catch
                        {
                        }
                        break;
                    }
                }
            }
            return ReturnText;
        }

        private void ShowLinks()
        {
            // Only if we have some links to insert
            if (MyLinks.Count > 0)
            {
                for (int i = 0; i < MyLinks.Count; i++)
                {
                    System.Windows.Forms.MessageBox.Show(MyText[i] + " - " + MyLinks[i]);
                }
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            blDoStop = true;
        }

        private void timeDelay_Tick(object sender, EventArgs e)
        {
        }

        private void btnStop_Click_1(object sender, EventArgs e)
        {
            blDoStop = true;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Regex rgx = new Regex(@"{([^{}]+)}");
            string content = "{My name is Sam Doe and I am a {member|user|visitor} on this {forum|website|site} and I am loving it | I am admin and I am a {supervisor|admin|moderator} on this {forum|website|site} and I am loving it}";
            if (content.IndexOf("{") > -1)
            {
                while (content.Contains("{"))
                {
                    content = rgx.Replace(content, ReplaceMatch);
                }
            }
        }

        private string ReplaceMatch(Match m)
        {
            string matchString = m.Groups[1].Value;
            string ret;
            string[] words = matchString.Split('|');
            ret = words[r.Next(0, words.Length)];
            return ret;
        }

        private void btnListClear_Click(object sender, EventArgs e)
        {
            lstLog.Items.Clear();
            progPosting.Value = 0;
        }

        private void rbGoogle_CheckedChanged(object sender, EventArgs e)
        {
            rbBing.Checked = !rbGoogle.Checked;
        }

        private void rbBing_CheckedChanged(object sender, EventArgs e)
        {
            rbGoogle.Checked = !rbBing.Checked;
        }

        private void lblAvoidBan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://hidemyass.com/vpn/AFFILIATE_ID/");
        }

        private void lblPhpBay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.phpbay.com/affiliates/jrox.php?id=AFFILIATE_ID");
        }
    }
}
