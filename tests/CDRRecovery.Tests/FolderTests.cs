/*
 * Checks how the main window lists a folder and keeps its selection under a DEMO licence.
 * Selecting a tree folder fills the grid with its drawings. The row boxes, the header box, Ctrl+A
 * and the tree's own check boxes must all keep the presenter's list of selected files consistent
 * with the grid. Each test builds its drawings in a fresh folder and drives the window through
 * Forms and its private handlers.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDRViewer;
using CDRViewer.Presenter;
using LogicNP.FolderViewControl;
using Xunit;

namespace CDRRecovery.Tests
{
    public class FolderTests
    {
        [Fact]
        public void SelectingAFolderListsItsCdrFilesOfAnyCaseAndNothingElse()
        {
            string l_Folder = TestFiles.NewFolder();
            TestFiles.WriteZip(Path.Combine(l_Folder, "first.cdr"), true, TestFiles.Entry("content/riffData.cdr", new byte[3000], true));
            TestFiles.WriteZip(Path.Combine(l_Folder, "other.cdr"), true, TestFiles.Entry("content/riffData.cdr", new byte[10], false));
            TestFiles.WriteZip(Path.Combine(l_Folder, "SECOND.CDR"), true, TestFiles.Entry("content/riffData.cdr", new byte[10], false));
            // The text file must stay out of both the grid and the item count.
            File.WriteAllText(Path.Combine(l_Folder, "notes.txt"), "not a drawing");
            Forms.Run("DEMO", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);

                DataGridView l_Grid = l_Form.SysCdrDataGridView;
                Assert.Equal("3 Items", l_Form.lbl_ItemCount.Text);
                Assert.Equal(Path.GetFileName(l_Folder), Private.Get<Label>(l_Form, "lbl_FolderName").Text);
                // Ordinal order puts "SECOND.CDR" before the lowercase names, and its presence
                // shows that the upper-case extension is listed too.
                Assert.Equal(new[] { "SECOND.CDR", "first.cdr", "other.cdr" }, l_Grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[1].Value).OrderBy(name => name, System.StringComparer.Ordinal));
                DataGridViewRow l_First = l_Grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[1].Value == "first.cdr");
                Assert.Equal(Path.Combine(l_Folder, "first.cdr"), l_First.Cells[4].Value);
                // Column 2 is the size in whole kilobytes, at least 1: a 500-byte file gives 500 /
                // 1024 = 0 and shows 1, and a 3000-byte file shows 2.
                Assert.Equal(new FileInfo(Path.Combine(l_Folder, "first.cdr")).Length / 1024 < 1 ? 1L : new FileInfo(Path.Combine(l_Folder, "first.cdr")).Length / 1024, l_First.Cells[2].Value);
                // Column 4 holds the full path but stays hidden.
                Assert.False(l_Grid.Columns[4].Visible);
                // The first row is previewed straight away.
                Assert.Equal("File Name : " + l_Grid.Rows[0].Cells[1].Value, Private.Get<Label>(l_Form, "lbl_ImageName").Text);
            });
        }

        [Fact]
        public void RowBoxesHeaderBoxCtrlAAndFolderCheckKeepTheSelectionInStep()
        {
            string l_Folder = TestFiles.NewFolder();
            foreach (string l_Name in new[] { "a.cdr", "b.cdr", "c.cdr" })
            {
                TestFiles.WriteZip(Path.Combine(l_Folder, l_Name), true, TestFiles.Entry("content/riffData.cdr", new byte[10], false));
            }
            Forms.Run("DEMO", l_Form =>
            {
                Forms.SelectFolder(l_Form, l_Folder);
                MainFormPresenter l_Presenter = Forms.Presenter(l_Form);
                DataGridView l_Grid = l_Form.SysCdrDataGridView;
                System.Action<int> l_ClickBox = row => Private.Call(l_Form, "SysCdrDataGridView_CellContentClick", l_Grid, new DataGridViewCellEventArgs(0, row));

                // Row boxes add and remove their file.
                l_ClickBox(0);
                l_ClickBox(1);
                // The list follows click order, row 0 then row 1; a second click on row 0 removes
                // only its path.
                Assert.Equal(new[] { l_Grid.Rows[0].Cells[4].Value, l_Grid.Rows[1].Cells[4].Value }, l_Presenter.m_SelectedCDRFilesList);
                l_ClickBox(0);
                Assert.Equal(new[] { l_Grid.Rows[1].Cells[4].Value }, l_Presenter.m_SelectedCDRFilesList);
                Assert.False(l_Form.headerChkBox.Checked);

                // Checking the last unchecked rows checks the header without touching the rows.
                l_ClickBox(0);
                l_ClickBox(2);
                Assert.True(l_Form.headerChkBox.Checked);
                // Three rows give a count of 3, so checking the header here added no paths twice.
                Assert.Equal(3, l_Presenter.m_SelectedCDRFilesList.Count);

                // Unchecking one row unchecks the header only; the other rows stay selected.
                l_ClickBox(1);
                Assert.False(l_Form.headerChkBox.Checked);
                Assert.Equal(2, l_Presenter.m_SelectedCDRFilesList.Count);
                // Row 0 keeps its check after the header goes off.
                Assert.True((bool)l_Grid.Rows[0].Cells[0].Value);

                // The header box (here through Ctrl+A) selects every row, and again clears them all.
                Message l_Message = new Message();
                Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Control | Keys.A);
                // The header was off with two rows selected, so the first Ctrl+A turns it on and
                // adds the third row. The second Ctrl+A turns it off and empties the list.
                Assert.Equal(3, l_Presenter.m_SelectedCDRFilesList.Count);
                Assert.True(l_Grid.Rows.Cast<DataGridViewRow>().All(row => (bool)row.Cells[0].Value));
                Private.Call(l_Form, "ProcessCmdKey", l_Message, Keys.Control | Keys.A);
                Assert.Empty(l_Presenter.m_SelectedCDRFilesList);

                // Checking the folder in the tree checks the header, so its files are selected.
                FOVTreeNode l_Node = l_Form.LNPfolderView.SelectedNode;
                // SelectedNode is the node SelectFolder added for l_Folder.
                l_Node.Checked = true;
                Assert.Contains(l_Folder, l_Presenter.m_SelectedFolderList);
                Assert.Equal(3, l_Presenter.m_SelectedCDRFilesList.Count);
            });
        }
    }
}
