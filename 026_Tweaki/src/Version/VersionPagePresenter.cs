/*
 * Connects the version view to its model. Search text from the view becomes a LIKE filter on the
 * Path column. A Ctrl+K request asks for a file name and writes a batch file with one pskill line
 * for each distinct .exe or .run file name in the table. After the model raises PageLoaded, the
 * presenter asks the view to highlight psim.exe. Attach must run before any of these events can
 * reach the handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Version
{
    public class VersionPagePresenter : PagePresenterBase<IVersionPageModel, IVersionPageView>
    {
        #region Props

        public override IVersionPageModel Model { get; set; }

        public override IVersionPageView View { get; set; }

        #endregion

        #region Open/close

        public override void Attach()
        {
            View.SearchTextChanged += viewSearchTextChanged;
            View.CreatePsKillAction += viewCreatePsKillAction;
            Model.PageLoaded += pageModelPageLoaded;
        }

        public override void Detach()
        {
            View.SearchTextChanged -= viewSearchTextChanged;
            Model.PageLoaded -= pageModelPageLoaded;
        }

        #endregion

        #region Event Handlers

        private void viewSearchTextChanged(object sender, ContainingEventArgs<string> e)
        {
            // The text is escaped with QueryHelper before it goes into the pattern. For example,
            // "bin" becomes "Path LIKE '*bin*'", which keeps rows whose path contains bin
            // anywhere.
            string text = QueryHelper.EscapeQuery(e.Data);
            string filter = string.Format("Path LIKE '*{0}*'", text);
            View.SetSearchFilter(filter);
        }

        private void viewCreatePsKillAction(object sender, EventArgs e)
        {
            string fileName = View.AskForPsKillFileName();
            // A cancelled dialog returns null, and nothing is written.
            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    createPsKillBat(fileName);
                }
                catch (Exception exc)
                {
                    // A failure while writing is logged, not rethrown, so the page stays usable.
                    Program.Log.Error(exc, "Failed to copy PsKill.exe");
                }
            }
        }

        private void createPsKillBat(string fileName)
        {
            const string PSKILL_CMD = "pskill.exe \"{0}\"";

            using (StreamWriter sw = new StreamWriter(fileName))
            {
                // DataTable.Select keeps rows whose File value ends in .exe or .run, and Distinct
                // writes each name once. For example, two rows named video.run give a single line:
                // pskill.exe "video.run".
                IEnumerable<string> processesToKill = Model.VersionTable.
                    Select("File LIKE '*.exe' OR File LIKE '*.run'").Cast<TweakiDataSet.VersionsRow>().
                    Select(row => row.File).Distinct();

                foreach (string processFile in processesToKill)
                {
                    sw.WriteLine(PSKILL_CMD, processFile);
                }
            }
        }

        private void pageModelPageLoaded(object sender, EventArgs e)
        {
            View.HighlightFile("psim.exe");
        }

        #endregion
    }
}
