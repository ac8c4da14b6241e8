// Stand-in for the DevExpress WinForms suite (XtraBars, XtraBars.Ribbon, XtraEditors, Utils), which
// no package registry serves. Only the members that the forms of src/ use, built on plain Windows
// Forms: a RibbonForm is a Form, a SimpleButton a Button, a GroupControl a GroupBox, and the
// RibbonControl shows its pages as tabs holding their groups' items as buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    // Sets what it is given on the control that owns it.
    public class AppearanceObject
    {
        private readonly Control owner;
        public AppearanceObject(Control owner) { this.owner = owner; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Font Font { get { return owner.Font; } set { owner.Font = value; } }
        public Color BackColor { get { return owner.BackColor; } set { owner.BackColor = value; } }
        public Color ForeColor { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class SimpleButton : Button
    {
        private readonly ToolTip tip = new ToolTip();
        private string toolTip = "";

        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; }
        public BorderStyles ButtonStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? BorderStyles.NoBorder : BorderStyles.Default; }
            // In this stub only NoBorder changes the look, to a flat button with no border line.
            // Every other BorderStyles value gives a standard button, whereas DevExpress draws
            // each style in its own way.
            set { FlatStyle = value == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard; FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1; }
        }
        public ImageLocation ImageLocation
        {
            get { return ImageAlign == ContentAlignment.MiddleCenter ? ImageLocation.MiddleCenter : ImageLocation.MiddleLeft; }
            // In this stub only MiddleCenter is kept. Every other location, the top and bottom
            // ones included, reads back and draws as MiddleLeft, whereas DevExpress places the
            // image where the value names.
            set { ImageAlign = value == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
        }
        public ImageAlignToText ImageToTextAlignment
        {
            get { return TextImageRelation == TextImageRelation.ImageAboveText ? ImageAlignToText.TopCenter : ImageAlignToText.LeftCenter; }
            // In this stub only TopCenter puts the image above the text. Every other value puts it
            // before the text and reads back as LeftCenter, whereas DevExpress honours each
            // alignment.
            set { TextImageRelation = value == ImageAlignToText.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText; }
        }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; tip.SetToolTip(this, value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ImageUriOptions
    {
        public string Uri { get; set; } = "";
    }

    public class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int LargeWidth { get; set; }
        public ImageUriOptions ImageUri { get; } = new ImageUriOptions();
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;

        // What a click on the item's link does: raises ItemClick.
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
        public object Edit { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.Utils;

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonExpandCollapseItem : BarButtonItem
    {
        public bool AllowDrawArrow { get; set; }
        public bool AllowDrawArrowInMenu { get; set; }
        public bool AllowRightClickInMenu { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    // A list that tells its owner when it changes, so the ribbon can show it anew.
    public class RibbonList<T> : List<T>
    {
        internal Action Changed = delegate { };
        public new void Add(T item) { base.Add(item); Changed(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Changed(); }
    }

    public class RibbonPageGroupItemLinkCollection : RibbonList<BarItem>
    {
        /// <summary>
        /// beginGroup is ignored in this stub, so no separator is drawn before the item, unlike
        /// DevExpress, which starts a new group of links when it is true.
        /// </summary>
        public void Add(BarItem item, bool beginGroup) { Add(item); }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        internal Action Changed = delegate { };
        public RibbonPageGroup() { ItemLinks.Changed = () => Changed(); }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Image Glyph { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
    }

    public class RibbonPage : Component
    {
        private bool visible = true;
        private string text = "";
        internal Action Changed = delegate { };
        public RibbonPage()
        {
            Groups.Changed = () => { foreach (RibbonPageGroup g in Groups) g.Changed = () => Changed(); Changed(); };
        }
        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value; Changed(); } }
        public HorzAlignment ImageAlign { get; set; }
        public RibbonList<RibbonPageGroup> Groups { get; } = new RibbonList<RibbonPageGroup>();
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
    }

    // Shows each visible page as a tab; a tab holds the page's visible groups, and each group's
    // items are buttons that raise the item's ItemClick. A ribbon with no page shows its form's title.
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 10F, FontStyle.Bold) };
        private bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages.Changed = () => { foreach (RibbonPage p in Pages) p.Changed = ShowPages; ShowPages(); };
            Controls.Add(title);
        }

        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public RibbonList<BarItem> Items { get; } = new RibbonList<BarItem>();
        public RibbonList<RibbonPage> Pages { get; } = new RibbonList<RibbonPage>();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// Stored only in this stub: ShowPages always shows a tab header for each visible page,
        /// while DevExpress hides the page headers when the mode is Hide.
        /// </summary>
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; ShowPages(); }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                title.Text = Parent.Text;
                Parent.TextChanged += (s, a) => title.Text = Parent.Text;
            }
        }

        private void ShowPages()
        {
            if (initializing) return;
            int selected = tabs.SelectedIndex;
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible) continue;
                TabPage tab = new TabPage(page.Text) { Name = page.Name };
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible) continue;
                    foreach (BarItem item in group.ItemLinks)
                    {
                        BarItem link = item;
                        Button button = new Button
                        {
                            Name = item.Name,
                            Text = item.Caption,
                            Image = item.LargeGlyph ?? item.Glyph,
                            TextImageRelation = TextImageRelation.ImageAboveText,
                            AutoSize = true,
                            MinimumSize = new Size(Math.Max(item.LargeWidth, 70), 60)
                        };
                        button.Click += (s, a) => link.PerformClick();
                        groups.Controls.Add(button);
                    }
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
            if (tabs.TabPages.Count > 0)
            {
                if (!Controls.Contains(tabs)) { Controls.Clear(); Controls.Add(tabs); }
                tabs.SelectedIndex = Math.Max(0, Math.Min(selected, tabs.TabPages.Count - 1));
            }
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; }
        public RibbonControl Ribbon { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container.Add(this); }
        public string Name { get; set; } = "";
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
