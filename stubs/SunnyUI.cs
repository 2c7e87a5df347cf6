/*
 * Stand-in for SunnyUI (namespace Sunny.UI), a Windows Forms control library that no registry serves here.
 * Each control the two designers use derives from the nearest Windows Forms control; design-time
 * properties are plain properties, and behaviour is written only where a caller reads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Colorful, Orange }

    public enum UIDropDownStyle { DropDown, DropDownList }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public static class CollectionsEx
    {
        public static T First<T>(IEnumerable<T> items) => items.First();

        public static T Last<T>(IEnumerable<T> items) => items.Last();
    }

    public static class UIControlEx
    {
        public static void ShowContextMenuStrip(this Control control, ContextMenuStrip menu, int x, int y) => menu.Show(control, x, y);
    }

    public class UIForm : Form
    {
        /// <summary>
        /// In this stub Style only stores its value, while SunnyUI applies the chosen theme's
        /// colours to the control when Style is set.
        /// </summary>
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public Color RectColor { get; set; }

        /// <summary>
        /// showMask is ignored and a plain Windows Forms warning box appears, titled with the
        /// form's text, whereas SunnyUI shows its own styled message dialog and can dim the owner
        /// behind a mask.
        /// </summary>
        public void ShowWarningDialog(string message, bool showMask) => MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    public class UIPage : UIForm
    {
        public bool AllowShowTitle { get; set; }
        public int PageIndex { get; set; }
        public bool ShowTitle { get; set; }
        public int Symbol { get; set; }
    }

    /// <summary>An edit dialog: its OK button raises its Click and closes with DialogResult.OK.</summary>
    public class UIEditForm : UIForm
    {
        protected readonly Button btnOK = new Button { Text = "OK", Dock = DockStyle.Right, Width = 90 };
        protected readonly Button btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };
        protected readonly Panel pnlBtm = new Panel { Dock = DockStyle.Bottom, Height = 42, Padding = new Padding(6) };

        public UIEditForm()
        {
            pnlBtm.Controls.Add(btnOK);
            pnlBtm.Controls.Add(btnCancel);
            Controls.Add(pnlBtm);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            btnOK.Click += (s, e) => DialogResult = DialogResult.OK;
        }
    }

    public class UIButton : Button
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UISymbolButton : UIButton
    {
        public bool IsCircle { get; set; }
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }

        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIEditType Type { get; set; }
        public string Watermark { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public int IntValue => int.TryParse(Text, out int value) ? value : 0;
    }

    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public int FilterMaxCount { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public Color RectColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A drop-down whose list is a TreeView; its text names the checked nodes.</summary>
    public class UIComboTreeView : ComboBox
    {
        private readonly TreeView tree = new TreeView { Height = 160 };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public UIComboTreeView()
        {
            dropDown.Items.Add(new ToolStripControlHost(tree) { AutoSize = false, Size = new Size(220, 160) });
            DropDownHeight = 1;
            tree.AfterCheck += (s, e) => Text = string.Join(", ", Checked().Select(n => n.Text));
        }

        public TreeNodeCollection Nodes => tree.Nodes;
        public bool CheckBoxes { get => tree.CheckBoxes; set => tree.CheckBoxes = value; }
        public new UIDropDownStyle DropDownStyle { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public void ExpandAll() => tree.ExpandAll();

        private IEnumerable<TreeNode> Checked() => Obsalin.Shared.Helpers.TreeviewHelper.Descendants(tree.Nodes).Where(n => n.Checked);

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            tree.Width = Width;
            dropDown.Show(this, 0, Height);
        }
    }

    public class UIProgressIndicator : Control
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIProcessBar : ProgressBar
    {
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UISplitContainer : SplitContainer
    {
        public enum UICollapsePanel { None, Panel1, Panel2 }

        public Color ArrowColor { get; set; }
        public UICollapsePanel CollapsePanel { get; set; }
        public UIStyle Style { get; set; }
        public string TagString { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; }
        public Form Frame { get; set; }
        public string MainPage { get; set; }
        public UIStyle Style { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Only the tab text is drawn, in TabSelectedForeColor for the selected tab, with no
            // background fill, whereas SunnyUI paints the tab strip itself with its fill and
            // highlight colours.
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, e.Index == SelectedIndex ? TabSelectedForeColor : ForeColor);
        }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }
}
