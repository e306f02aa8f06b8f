// Stand-in for Telerik UI for WinForms' RadWizard, which no package registry serves. It shows the
// selected page's ContentArea panel, draws the page's title and header above interior pages and
// the welcome image in the left band of welcome and completion pages, and has Back, Next, Finish,
// Cancel and Help buttons in the strip below the content areas.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class WizardPage
    {
        public Panel ContentArea { get; set; }
        public string Title { get; set; }
        public string Header { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image Icon { get; set; }
        public ElementVisibility Visibility { get; set; }
        public ElementVisibility HeaderVisibility { get; set; }
        public ElementVisibility TitleVisibility { get; set; }
        public bool CustomizePageHeader { get; set; }
        internal RadWizard Owner { get; set; }
    }

    public class WizardWelcomePage : WizardPage
    {
    }

    public class WizardCompletionPage : WizardPage
    {
    }

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public WizardPage SelectedPage { get; private set; }
        public WizardPage NextPage { get; private set; }

        public SelectedPageChangingEventArgs(WizardPage selectedPage, WizardPage nextPage)
        {
            SelectedPage = selectedPage;
            NextPage = nextPage;
        }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public WizardPage SelectedPage { get; private set; }
        public WizardPage PreviousPage { get; private set; }

        public SelectedPageChangedEventArgs(WizardPage selectedPage, WizardPage previousPage)
        {
            SelectedPage = selectedPage;
            PreviousPage = previousPage;
        }
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    /// <summary>
    /// A button of the wizard's strip; Visibility other than Visible hides it.
    /// </summary>
    public class WizardButton : Button
    {
        ElementVisibility _visibility;

        public ElementVisibility Visibility
        {
            get { return _visibility; }
            // Hidden and Collapsed both just hide the button here; because positions are fixed,
            // Collapsed frees no room for the other buttons, as it does in Telerik.
            set
            {
                _visibility = value;
                if (Parent is RadWizard)
                    ((RadWizard)Parent).UpdateView();
            }
        }
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        readonly RadWizard _owner;

        internal WizardPageCollection(RadWizard owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            _owner.PageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.UpdateView();
        }
    }

    public class RadWizard : Control, ISupportInitialize
    {
        /// <summary>
        /// The button row sits at a fixed offset and each button gets fixed coordinates, so the
        /// buttons do not follow a resize of the control, unlike Telerik's RadWizard, which lays
        /// its command area out along its bottom edge.
        /// </summary>
        const int StripTop = 431;
        readonly List<WizardPage> _known = new List<WizardPage>();
        WizardPage _selected;

        public WizardPageCollection Pages { get; private set; }
        public WizardPage WelcomePage { get; set; }
        public WizardPage CompletionPage { get; set; }
        public Image WelcomeImage { get; set; }
        public Image PageHeaderIcon { get; set; }
        public string ThemeName { get; set; }
        public WizardButton BackButton { get; private set; }
        public WizardButton NextButton { get; private set; }
        public WizardButton FinishButton { get; private set; }
        public new WizardButton CancelButton { get; private set; }
        public WizardButton HelpButton { get; private set; }

        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event EventHandler Finish;
        public event EventHandler Cancel;

        public RadWizard()
        {
            Pages = new WizardPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            BackButton = AddButton("< Back", 535, delegate { Move(-1); });
            NextButton = AddButton("Next >", 620, delegate { Move(1); });
            FinishButton = AddButton("Finish", 620, delegate { if (Finish != null) Finish(this, EventArgs.Empty); });
            CancelButton = AddButton("Cancel", 705, delegate { if (Cancel != null) Cancel(this, EventArgs.Empty); });
            // The Help button gets no click action, so pressing it raises nothing, unlike
            // Telerik's RadWizard, which raises its Help event.
            HelpButton = AddButton("Help", 790, null);
        }

        WizardButton AddButton(string text, int left, EventHandler click)
        {
            var button = new WizardButton() { Text = text, Left = left, Top = StripTop + 11, Width = 75, Height = 26 };
            if (click != null)
                button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Setting it raises SelectedPageChanging and, unless cancelled, switches to the page and
        /// raises SelectedPageChanged.
        /// </summary>
        public WizardPage SelectedPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected || value == null)
                    return;
                var changing = new SelectedPageChangingEventArgs(_selected, value);
                if (SelectedPageChanging != null)
                    SelectedPageChanging(this, changing);
                if (changing.Cancel)
                    return;
                WizardPage previous = _selected;
                _selected = value;
                UpdateView();
                if (SelectedPageChanged != null)
                    SelectedPageChanged(this, new SelectedPageChangedEventArgs(value, previous));
            }
        }

        /// <summary>
        /// Back and Next set the page directly; this stub has no Next or Previous events, which
        /// Telerik's RadWizard raises before moving.
        /// </summary>
        void Move(int step)
        {
            int index = Pages.IndexOf(_selected) + step;
            if (index >= 0 && index < Pages.Count)
                SelectedPage = Pages[index];
        }

        internal void PageAdded(WizardPage page)
        {
            page.Owner = this;
            if (!_known.Contains(page))
                _known.Add(page);
            if (_selected == null)
                _selected = page;
            UpdateView();
        }

        bool IsBanded(WizardPage page)
        {
            return page is WizardWelcomePage || page is WizardCompletionPage;
        }

        internal void UpdateView()
        {
            foreach (WizardPage page in _known)
                if (page.ContentArea != null)
                    page.ContentArea.Visible = page == _selected;
            bool completion = _selected is WizardCompletionPage;
            BackButton.Visible = BackButton.Visibility == ElementVisibility.Visible && !completion;
            NextButton.Visible = NextButton.Visibility == ElementVisibility.Visible && !completion;
            FinishButton.Visible = completion;
            CancelButton.Visible = CancelButton.Visibility == ElementVisibility.Visible;
            HelpButton.Visible = HelpButton.Visibility == ElementVisibility.Visible;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (_selected == null || _selected.ContentArea == null)
                return;
            // The Designer placed the content areas, and Windows Forms scales them with the font:
            // the strip starts below them, and the band of welcome pages is left of them.
            Rectangle content = _selected.ContentArea.Bounds;
            using (Brush strip = new SolidBrush(SystemColors.Control))
                g.FillRectangle(strip, 0, content.Bottom, Width, Height - content.Bottom);
            if (IsBanded(_selected))
            {
                if (WelcomeImage != null)
                    g.DrawImage(WelcomeImage, new Rectangle(0, 0, content.Left, content.Bottom));
                using (Font title = new Font(Font.FontFamily, 14, FontStyle.Bold))
                    g.DrawString(_selected.Title, title, Brushes.Black, content.Left + 12, 16);
                return;
            }
            Image icon = _selected.Icon ?? PageHeaderIcon;
            if (icon != null)
                g.DrawImage(icon, new Rectangle(Width - 60, 8, 48, 48));
            if (_selected.TitleVisibility == ElementVisibility.Visible)
                using (Font title = new Font(Font.FontFamily, 12, FontStyle.Bold))
                    g.DrawString(_selected.Title, title, Brushes.Black, 14, 12);
            if (_selected.HeaderVisibility == ElementVisibility.Visible)
                g.DrawString(_selected.Header, Font, Brushes.DimGray, 28, 38);
            g.DrawLine(Pens.LightGray, 0, content.Top - 2, Width, content.Top - 2);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            UpdateView();
        }
    }
}
