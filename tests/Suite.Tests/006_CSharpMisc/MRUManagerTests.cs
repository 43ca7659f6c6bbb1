using System;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;
using Microsoft.Win32;
using Xunit;

namespace Suite.Tests.CSharpMisc
{
    public class MRUManagerTests
    {
        class Owner : Form, IMRUClient
        {
            public string Opened;
            public readonly ToolStripMenuItem Recent = new ToolStripMenuItem("Recent");
            public readonly ToolStripMenuItem File = new ToolStripMenuItem("File");
            public Owner() { File.DropDownItems.Add(Recent); var menu = new MenuStrip(); menu.Items.Add(File); Controls.Add(menu); }
            public void OpenMRUFile(string fileName) { Opened = fileName; }
        }

        [Fact]
        public void RecentFilesAreShortenedListedOpenedAndKeptInTheRegistry()
        {
            string regPath = @"Software\NorviVio\SuiteTests006_" + Guid.NewGuid().ToString("N");
            string longFile = "/very/long/directory/name/that/goes/on/and/on/for/a/while/file.ddi";
            try
            {
                var owner = new Owner();
                var mru = new MRUManager();
                mru.Initialize(owner, new object[] { owner.Recent }, regPath);
                mru.MaxDisplayNameLength = 30;
                mru.Add("/tmp/a.ddi");
                mru.Add(longFile);
                mru.Add("/tmp/a.ddi");

                owner.File.ShowDropDown();
                var items = owner.Recent.DropDownItems.Cast<ToolStripMenuItem>().ToList();
                Assert.Equal(new[] { "/tmp/a.ddi", longFile }, items.Select(i => i.ToolTipText));
                Assert.Equal("/very/long/direct.../file.ddi", items[1].Text);

                items[1].PerformClick();
                Assert.Equal(longFile, owner.Opened);

                owner.Show();
                owner.Close();
                using (var key = Registry.CurrentUser.OpenSubKey(regPath + @"\MRU"))
                    Assert.Equal("/tmp/a.ddi", key.GetValue("file0"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(regPath, false);
            }
        }
    }
}
