/*
 * Stores articles and keywords in an Access (Jet) database file, Art_Records.mdb, in the
 * application's startup folder, and lets callers check whether a value is already stored. Every
 * method builds its own connection, runs one parameterized statement, and closes the connection
 * again, so no state is shared between calls. All exceptions are swallowed: the existence checks
 * then answer true, and the add methods do nothing.
 */
using System;
using System.Windows.Forms;

namespace WPAutoPoster
{
    class dbCheck
    {
        /// <summary>
        /// Returns true when tblArticles holds at least one row whose Article equals pArticle, e.g.
        /// a count of 2 gives true and 0 gives false; a null argument is looked up as an empty
        /// string.
        /// </summary>
        public static bool DoesArticleExist(String pArticle)
        {
            // Starts as true, so an exception before the count is read, such as a missing database
            // file, reports the article as existing.
            Boolean result = true;

            try
            {
                System.Data.OleDb.OleDbConnection ArtConn = new System.Data.OleDb.OleDbConnection();
                // The database path is built from the executable's folder, not the current working
                // directory.
                ArtConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source= " + Application.StartupPath + "\\Art_Records.mdb";

                // OleDb binds ? placeholders by position, so the "@Article" name is only a label
                // and the order of added parameters is what counts.
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("Select count(ID) from tblArticles where Article=?", ArtConn);
                command.Parameters.AddWithValue("@Article", pArticle ?? "");
                ArtConn.Open();
                int recordcount = Convert.ToInt32(command.ExecuteScalar());
                ArtConn.Close();
                if (recordcount == 0)
                {
                    result = false;
                }
                ArtConn.Close();
            }
            catch
            {
            }

            return result;

        }

        /// <summary>
        /// Same count-based check as DoesArticleExist, run against the Keywords column of
        /// tblKeywords.
        /// </summary>
        public static bool DoesKeywordExist(String pKeywords)
        {
            Boolean result = true;


            try
            {
                System.Data.OleDb.OleDbConnection ArtConn = new System.Data.OleDb.OleDbConnection();
                ArtConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source= " + Application.StartupPath + "\\Art_Records.mdb";

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("Select count(ID) from tblKeywords where Keywords=?", ArtConn);
                command.Parameters.AddWithValue("@Keywords", pKeywords ?? "");
                ArtConn.Open();
                int recordcount = Convert.ToInt32(command.ExecuteScalar());
                ArtConn.Close();
                if (recordcount == 0)
                {
                    result = false;
                }
                ArtConn.Close();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Inserts one row without checking for an existing one; DoesArticleExist performs that
        /// check separately.
        /// </summary>
        public static void AddArticle(String pArticle)
        {
            try
            {
                String sqlHead = "";
                String sqlbody = "";
                System.Data.OleDb.OleDbConnection ArtConn = new System.Data.OleDb.OleDbConnection();
                ArtConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source= " + Application.StartupPath + "\\Art_Records.mdb";
                sqlHead = "INSERT INTO tblArticles (Article) Values ";

                sqlbody = "( ? )";
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sqlHead + sqlbody, ArtConn);
                // Null is stored as an empty string, matching how the existence check looks up
                // null.
                command.Parameters.AddWithValue("@Article", pArticle ?? "");
                ArtConn.Open();
                command.ExecuteNonQuery();
                ArtConn.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keyword counterpart of AddArticle, writing to tblKeywords; failures are silently
        /// ignored.
        /// </summary>
        public static void AddKeyword(String pKeyword)
        {
            try
            {
                String sqlHead = "";
                String sqlbody = "";
                System.Data.OleDb.OleDbConnection ArtConn = new System.Data.OleDb.OleDbConnection();
                ArtConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source= " + Application.StartupPath + "\\Art_Records.mdb";
                sqlHead = "INSERT INTO tblKeywords (Keywords) Values ";
                sqlbody = "( ? )";
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sqlHead + sqlbody, ArtConn);
                command.Parameters.AddWithValue("@Keywords", pKeyword ?? "");
                ArtConn.Open();
                command.ExecuteNonQuery();
                ArtConn.Close();
            }
            catch
            {
            }
        }
    }
}
