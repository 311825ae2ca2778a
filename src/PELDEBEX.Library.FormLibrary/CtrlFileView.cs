/*
 * A user control that shows a detail list and, on each SetCurrentPath call, swaps its rows for the
 * files of that folder that match FilterString. Each row shows the name, the size in bytes with
 * digit grouping and the short date and time of the last write.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.ViewModel;

namespace PELDEBEX.Library.FormLibrary
{
    /// <summary>
    /// Lists the files of a folder that match FilterString: name, size and last change.
    /// </summary>
    public class CtrlFileView : UserControl
    {
        private readonly ListView _list;

        public CtrlFileView()
        {
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            _list.Columns.Add("Name", 260);
            _list.Columns.Add("Size", 90, HorizontalAlignment.Right);
            _list.Columns.Add("Modified", 150);
            Controls.Add(_list);
        }

        public DataSourceItemsType ItemsType { get; set; }

        /// <summary>
        /// The pattern goes straight to DirectoryInfo.GetFiles. The default "*" therefore lists
        /// every file, and subfolders never appear.
        /// </summary>
        public string FilterString { get; set; } = "*";

        public void SetCurrentPath(string path)
        {
            // BeginUpdate and EndUpdate hold off redrawing while the old rows are cleared and the
            // new ones are added.
            _list.BeginUpdate();
            _list.Items.Clear();
            // Each row's Name is set to the file name, so rows can be found by that key in Items.
            foreach (var file in new DirectoryInfo(path).GetFiles(FilterString))
                _list.Items.Add(new ListViewItem(new[] { file.Name, file.Length.ToString("N0"), file.LastWriteTime.ToString("g") }) { Name = file.Name });
            _list.EndUpdate();
        }
    }
}
