// Stand-in for DevExpress (XtraBars ribbon, XtraEditors repository items, XtraTab), which no registry serves here.
// Only the types and members that src/Main.cs and src/Main.Designer.cs use, built on System.Windows.Forms:
// the ribbon is a TabControl whose pages hold group boxes of buttons, toggle buttons, labels and editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Main.cs names this namespace in a using and uses nothing in it
    public enum ErrorType { None }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored and nothing is drawn, unlike DevExpress, which shows a predefined
        /// button such as a drop-down arrow.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // the editor of a BarEditItem; its value changes are not reported between BeginInit and EndInit
    public abstract class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// Each repository item here owns one editor control, unlike DevExpress, where a repository
        /// item is a template that many BarEditItems can share.
        /// </summary>
        internal Control editor;
        internal event EventHandler ValueChanged;
        private bool initializing;

        public bool AutoHeight { get; set; }
        public string Name { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; }

        internal virtual object Value
        {
            get { return editor.Text; }
            set { editor.Text = Convert.ToString(value); }
        }

        protected void OnValueChanged(object sender, EventArgs e)
        {
            if (!initializing && ValueChanged != null)
                ValueChanged(this, e);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            editor = new TextBox();
            editor.TextChanged += OnValueChanged;
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private NumericUpDown spin = new NumericUpDown();

        public RepositoryItemSpinEdit()
        {
            editor = spin;
            spin.ValueChanged += OnValueChanged;
        }

        public List<XtraEditors.Controls.EditorButton> Buttons { get; } = new List<XtraEditors.Controls.EditorButton>();
        public decimal MinValue { get { return spin.Minimum; } set { spin.Minimum = value; } }
        public decimal MaxValue { get { return spin.Maximum; } set { spin.Maximum = value; } }

        internal override object Value
        {
            get { return spin.Value; }
            set { spin.Value = Convert.ToDecimal(value); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public RepositoryItemComboBox()
        {
            editor = combo;
            combo.SelectedIndexChanged += OnValueChanged;
        }

        public List<XtraEditors.Controls.EditorButton> Buttons { get; } = new List<XtraEditors.Controls.EditorButton>();
        public ComboBox.ObjectCollection Items { get { return combo.Items; } }

        internal override object Value
        {
            get { return combo.SelectedItem; }
            set { combo.SelectedItem = value; }
        }
    }
}

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    // a ribbon item and the control that shows it
    public abstract class BarItem
    {
        internal Control control;
        private RibbonItemStyles ribbonStyle;

        protected BarItem(Control control)
        {
            this.control = control;
            control.Click += (s, e) => OnClick();
        }

        public event ItemClickEventHandler ItemClick;

        public virtual string Caption { get { return control.Text; } set { control.Text = value; } }
        public bool Enabled { get { return control.Enabled; } set { control.Enabled = value; } }
        public int Id { get; set; }
        public string Name { get; set; }

        public Image Glyph
        {
            get { return (control as ButtonBase)?.Image; }
            set { if (control is ButtonBase) ((ButtonBase)control).Image = value; }
        }

        public RibbonItemStyles RibbonStyle
        {
            get { return ribbonStyle; }
            set { ribbonStyle = value; if (value == RibbonItemStyles.Large) control.Size = new Size(80, 68); }
        }

        protected virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new Button { TextImageRelation = TextImageRelation.ImageAboveText }) { }
    }

    // a toggle button; checking it unchecks the items of its GroupIndex in the same RibbonControl
    public class BarCheckItem : BarItem
    {
        private CheckBox box;

        public BarCheckItem() : base(new CheckBox { Appearance = Appearance.Button, AutoCheck = false, TextImageRelation = TextImageRelation.ImageAboveText, TextAlign = ContentAlignment.MiddleCenter })
        {
            box = (CheckBox)control;
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        public bool Checked
        {
            get { return box.Checked; }
            set
            {
                if (box.Checked == value)
                    return;
                box.Checked = value;

                RibbonControl ribbon = null;
                for (Control parent = box.Parent; parent != null && ribbon == null; parent = parent.Parent)
                    ribbon = parent as RibbonControl;

                if (value && GroupIndex != 0 && ribbon != null)
                    foreach (BarItem item in ribbon.Items)
                        if (item != this && item is BarCheckItem && ((BarCheckItem)item).GroupIndex == GroupIndex)
                            ((BarCheckItem)item).box.Checked = false;

                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        protected override void OnClick()
        {
            if (!Checked)
                Checked = true;
            else if (AllowAllUp)
                Checked = false;
            base.OnClick();
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new Label { AutoSize = true, Padding = new Padding(0, 5, 0, 0) }) { }

        /// <summary>
        /// It is stored but never applied to the label, unlike DevExpress, which aligns the item's
        /// text by it.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }

    // its caption, then the editor of its RepositoryItem, Width wide
    public class BarEditItem : BarItem
    {
        private Label label = new Label { AutoSize = true, Padding = new Padding(0, 5, 0, 0) };
        private RepositoryItem edit;
        private int width = 100;

        public BarEditItem() : base(new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty })
        {
            control.Controls.Add(label);
        }

        public event EventHandler EditValueChanged;

        public override string Caption { get { return label.Text; } set { label.Text = value; } }

        public RepositoryItem Edit
        {
            get { return edit; }
            set
            {
                edit = value;
                control.Controls.Add(edit.editor);
                edit.editor.Width = width;
                edit.ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e);
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; if (edit != null) edit.editor.Width = value; }
        }

        public object EditValue
        {
            get { return edit.Value; }
            set { edit.Value = value; }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large }

    public enum RibbonControlStyle { Default, Office2010 }

    public class RibbonForm : Form
    {
        /// <summary>
        /// Only stored here; DevExpress uses it to allow or turn off the glass frame of the form.
        /// </summary>
        public Utils.DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
    }

    // pages as tabs, docked at the top of the form
    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        /// <summary>
        /// A bare button that is never placed on the form, unlike DevExpress, where it is the
        /// ribbon's expand/collapse button.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public TabPageCollection Pages { get { return TabPages; } }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored, so the look never changes, unlike DevExpress, where it picks the ribbon's
        /// visual style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }

        /// <summary>
        /// Does nothing here; DevExpress holds back layout and updates between BeginInit and
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    // its groups side by side
    public class RibbonPage : TabPage
    {
        private FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonPage()
        {
            Controls.Add(panel);
        }

        public ControlCollection Groups { get { return panel.Controls; } }
    }

    // a box captioned with its Text, around its items
    public class RibbonPageGroup : GroupBox
    {
        public RibbonPageGroup()
        {
            ItemLinks.SizeChanged += (s, e) => Size = new Size(ItemLinks.Right + 3, ItemLinks.Bottom + 3);
            Controls.Add(ItemLinks);
        }

        public BarItemLinks ItemLinks { get; } = new BarItemLinks();
        /// <summary>
        /// Only stored here; DevExpress shows a caption button in the group's corner when it is
        /// true.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
    }

    // the items of a group in columns, top to bottom, as wide as they need
    public class BarItemLinks : FlowLayoutPanel
    {
        public BarItemLinks()
        {
            FlowDirection = FlowDirection.TopDown;
            Location = new Point(3, 16);
            Size = new Size(1000, 80);
        }

        public void Add(BarItem item)
        {
            Controls.Add(item.control);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int right = 0;
            foreach (Control item in Controls)
                right = Math.Max(right, item.Right + item.Margin.Right);
            Width = right;
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
    }
}
