using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace VFormCS
{
    public class frmBaseDlg2Btn : Form
    {
        // OK has no DialogResult: the logic sets DialogResult.OK only when its check passes. OK comes
        // first in the tab order, though it stands left of Cancel.
        public Button btnOK = new Button { Text = "OK", TabIndex = 0 };
        public Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, TabIndex = 1 };
        protected FlowLayoutPanel pnlContent = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public frmBaseDlg2Btn()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(pnlContent);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 320);
        }
    }

    public class VFileNameBox : TextBox
    {
        public VFileNameBox() { Width = 260; }

        public string VFileName { get => Text; set => Text = value; }

        // With validate != 0 a missing file is reported, but the name is returned all the same.
        public string get_VFileName(uint validate)
        {
            if (validate != 0 && VFileName != "" && !File.Exists(VFileName))
                MessageBox.Show("The file " + VFileName + " does not exist.", "File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return VFileName;
        }
    }

    public class VRealEditBox : TextBox
    {
        public double Real
        {
            get => double.Parse(Text, NumberStyles.Float, CultureInfo.InvariantCulture);
            // "R": the text reads back as the same double, so OK without an edit keeps the value.
            set => Text = value.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    public class VIntEditBox : TextBox
    {
        public int Integer
        {
            get => int.Parse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture);
            set => Text = value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class VListView : ListBox
    {
        public int Count => Items.Count;
    }

    public class VGrid : UltraGrid
    {
        public int SelectedDataIndex => SelectedItem is UltraGridRow row ? Rows.IndexOf(row) : -1;

        public void RemoveRow(int index)
        {
            if (index >= 0 && index < Rows.Count)
                Rows.RemoveAt(index);
        }

        public int GetIntCell(UltraGridCell cell) => Convert.ToInt32(cell.Value, CultureInfo.InvariantCulture);
    }
}
