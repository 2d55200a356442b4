// Stand-in for DevExpress (not the real library): the wizard (pages shown one at a time with Back / Next / Finish /
// Cancel buttons) and the splash screen manager (a small wait form shown without blocking).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage Page { get; }
        public BaseWizardPage PrevPage { get; }
        public Direction Direction { get; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public new BaseWizardPage Page { get => page ?? base.Page; set => page = value; }
        BaseWizardPage page;
        public bool Cancel { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>A page of the wizard. Visible says whether the page is in the page order; setting it raises VisibleChanged
    /// (showing the current page does not).</summary>
    public class BaseWizardPage : Panel
    {
        bool allowNext = true, allowBack = true, allowCancel = true, allowFinish = true, pageVisible = true;
        internal WizardControl Wizard;

        public bool AllowNext { get => allowNext; set { allowNext = value; Wizard?.UpdateButtons(); } }
        public bool AllowBack { get => allowBack; set { allowBack = value; Wizard?.UpdateButtons(); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; Wizard?.UpdateButtons(); } }
        public bool AllowFinish { get => allowFinish; set { allowFinish = value; Wizard?.UpdateButtons(); } }
        public override string Text { get => base.Text; set { base.Text = value; Wizard?.UpdateHeader(); } }
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        public event CancelEventHandler PageValidating;

        public new event EventHandler VisibleChanged;

        public new bool Visible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
                Wizard?.UpdateButtons();
            }
        }

        internal void Show(bool shown) => base.Visible = shown;
        internal void RaisePageInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void RaisePageCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        internal void RaisePageRollback() => PageRollback?.Invoke(this, EventArgs.Empty);
        internal bool RaisePageValidating() { var e = new CancelEventArgs(); PageValidating?.Invoke(this, e); return !e.Cancel; }
    }

    public class WizardPage : BaseWizardPage
    {
        string description = "";
        public string DescriptionText { get => description; set { description = value ?? ""; Wizard?.UpdateHeader(); } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        /// <summary>
        /// These texts are only stored and never shown in this stub, while DevExpress draws them on
        /// the welcome page.
        /// </summary>
        public string IntroductionText { get; set; } = "";
        public string ProceedText { get; set; } = "";
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        /// <summary>
        /// Stored only, as on the welcome page, while DevExpress shows these texts on the
        /// completion page.
        /// </summary>
        public string FinishText { get; set; } = "";
        public string ProceedText { get; set; } = "";
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>
    {
        readonly WizardControl owner;
        readonly List<BaseWizardPage> pages = new List<BaseWizardPage>();
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public BaseWizardPage this[int index] => pages[index];
        public void Add(BaseWizardPage page) { if (pages.Contains(page)) return; pages.Add(page); owner.Attach(page); }
        public void AddRange(BaseWizardPage[] items) { foreach (var p in items) Add(p); }
        public void Remove(BaseWizardPage page) { pages.Remove(page); owner.Detach(page); }
        public bool Contains(BaseWizardPage page) => pages.Contains(page);
        public int IndexOf(BaseWizardPage page) => pages.IndexOf(page);
        public IEnumerator<BaseWizardPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    /// <summary>Shows one page at a time under a header with the page's title, and Back / Next (Finish) / Cancel below.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 58, BackColor = SystemColors.Window };
        readonly Label title = new Label { AutoSize = false, Location = new Point(16, 8), Height = 22, UseMnemonic = false };
        readonly Label description = new Label { AutoSize = false, Location = new Point(28, 32), Height = 20, UseMnemonic = false };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 46 };
        readonly Panel content = new Panel { Dock = DockStyle.Fill, Padding = new Padding(20, 10, 20, 0) };
        readonly Button backButton = new Button(), nextButton = new Button(), cancelButton = new Button(), helpButton = new Button { Visible = false, Tag = true };
        BaseWizardPage selectedPage;
        string nextText = "&Next >", previousText = "< &Back", cancelText = "Cancel", finishText = "&Finish";
        bool initializing;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            title.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            header.Controls.Add(title); header.Controls.Add(description);
            header.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, header.Height - 1, header.Width, header.Height - 1);
            footer.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            foreach (var b in new[] { helpButton, backButton, nextButton, cancelButton }) { b.Size = new Size(88, 26); footer.Controls.Add(b); }
            footer.Resize += (s, e) => ArrangeButtons();
            header.Resize += (s, e) => { title.Width = header.Width - 32; description.Width = header.Width - 44; };
            base.Controls.Add(content); base.Controls.Add(header); base.Controls.Add(footer);
            backButton.Click += (s, e) => OnPrevClick();
            nextButton.Click += (s, e) => { if (IsLastPage) OnFinishClick(); else OnNextClick(); };
            cancelButton.Click += (s, e) => OnCancelClick();
            helpButton.Click += (s, e) => HelpClick?.Invoke(this, new WizardButtonClickEventArgs(selectedPage));
            UpdateTexts();
            Size = new Size(500, 400);
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardButtonClickEventHandler HelpClick;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public WizardPageCollection Pages { get; }
        /// <summary>
        /// Only stored: this stub always lays the wizard out as one header, page area and footer,
        /// whereas in DevExpress the style changes how the pages and buttons look.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Image and HeaderImage are stored but never drawn in this stub, while DevExpress displays
        /// them in the wizard.
        /// </summary>
        public Image Image { get; set; }
        public Image HeaderImage { get; set; }
        public bool UseCancelButton { get => cancelButton.Tag == null; set => ShowButton(cancelButton, value); }
        public bool UseNextButton { get => nextButton.Tag == null; set => ShowButton(nextButton, value); }
        public bool UseBackButton { get => backButton.Tag == null; set => ShowButton(backButton, value); }
        public bool UseFinishButton { get; set; } = true;
        public bool UseHelpButton { get => helpButton.Tag == null; set => ShowButton(helpButton, value); }

        // A hidden button carries a Tag (Visible reads false until the form is shown).
        void ShowButton(Button button, bool show) { button.Visible = show; button.Tag = show ? null : (object)true; ArrangeButtons(); }
        public bool AllowAutoScaling { get; set; }
        public string NextText { get => nextText; set { nextText = value; UpdateTexts(); } }
        public string PreviousText { get => previousText; set { previousText = value; UpdateTexts(); } }
        public string CancelText { get => cancelText; set { cancelText = value; UpdateTexts(); } }
        public string FinishText { get => finishText; set { finishText = value; UpdateTexts(); } }
        public string HelpText { get => helpButton.Text; set => helpButton.Text = value; }
        public int SelectedPageIndex { get => Pages.IndexOf(selectedPage); set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; } }

        public BaseWizardPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (value == null || value == selectedPage) return;
                int from = Pages.IndexOf(selectedPage), to = Pages.IndexOf(value);
                ChangePage(value, to >= from ? Direction.Forward : Direction.Backward);
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (selectedPage == null) ShowFirstPage(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (selectedPage == null) ShowFirstPage(); }

        void ShowFirstPage()
        {
            foreach (var p in Pages) if (p.Visible) { ChangePage(p, Direction.Forward); return; }
        }

        /// <summary>Designer code adds the pages to Controls too: they go into the page area.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page) { base.Controls.Remove(page); Pages.Add(page); }
        }

        internal void Attach(BaseWizardPage page)
        {
            page.Wizard = this;
            page.Dock = DockStyle.Fill;
            page.Show(false);
            if (page.Parent != content) content.Controls.Add(page);
            if (!initializing && selectedPage == null && IsHandleCreated) ShowFirstPage();
        }

        internal void Detach(BaseWizardPage page)
        {
            page.Wizard = null;
            content.Controls.Remove(page);
            if (page == selectedPage) { selectedPage = null; ShowFirstPage(); }
        }

        BaseWizardPage Neighbour(int step)
        {
            for (int i = Pages.IndexOf(selectedPage) + step; i >= 0 && i < Pages.Count; i += step)
                if (Pages[i].Visible) return Pages[i];
            return null;
        }

        bool IsLastPage => selectedPage != null && (selectedPage is CompletionWizardPage || Neighbour(1) == null);

        void ChangePage(BaseWizardPage page, Direction direction)
        {
            var prev = selectedPage;
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            if (prev != null) SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel || changing.Page == null) return;
            page = changing.Page;
            if (prev != null && direction == Direction.Forward) prev.RaisePageCommit();
            if (prev != null && direction == Direction.Backward) prev.RaisePageRollback();
            selectedPage = page;
            foreach (var p in Pages) p.Show(p == page);
            page.RaisePageInit();
            UpdateHeader();
            UpdateButtons();
            page.SelectNextControl(null, true, true, true, false);
            if (prev != null) SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
        }

        internal void UpdateHeader()
        {
            title.Text = selectedPage?.Text ?? "";
            description.Text = (selectedPage as WizardPage)?.DescriptionText ?? "";
        }

        internal void UpdateButtons()
        {
            var page = selectedPage;
            backButton.Enabled = page != null && page.AllowBack && Neighbour(-1) != null;
            nextButton.Enabled = page != null && (IsLastPage ? page.AllowFinish : page.AllowNext);
            cancelButton.Enabled = page == null || page.AllowCancel;
            UpdateTexts();
        }

        void UpdateTexts()
        {
            backButton.Text = previousText;
            nextButton.Text = IsLastPage ? finishText : nextText;
            cancelButton.Text = cancelText;
        }

        void ArrangeButtons()
        {
            int x = footer.Width - 12, y = (footer.Height - 26) / 2 + 1;
            foreach (var b in new[] { cancelButton, nextButton, backButton, helpButton })
            {
                if (b.Tag != null) continue;
                x -= b.Width; b.Location = new Point(x, y); x -= b == nextButton ? 12 : 4;
            }
        }

        protected virtual void OnNextClick()
        {
            if (selectedPage == null || !selectedPage.AllowNext || !selectedPage.RaisePageValidating()) return;
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            NextClick?.Invoke(this, e);
            if (e.Handled) return;
            var next = Neighbour(1);
            if (next != null) ChangePage(next, Direction.Forward);
        }

        protected virtual void OnPrevClick()
        {
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            PrevClick?.Invoke(this, e);
            if (e.Handled) return;
            var prev = Neighbour(-1);
            if (prev != null) ChangePage(prev, Direction.Backward);
        }

        protected virtual void OnFinishClick()
        {
            if (selectedPage != null && !selectedPage.RaisePageValidating()) return;
            FinishClick?.Invoke(this, new CancelEventArgs());
        }

        protected virtual void OnCancelClick() => CancelClick?.Invoke(this, new CancelEventArgs());

        /// <summary>Clicks the Next (or Finish) button.</summary>
        public void PerformNextClick() { if (nextButton.Enabled) nextButton.PerformClick(); }
        public void PerformPrevClick() { if (backButton.Enabled) backButton.PerformClick(); }
        public void PerformCancelClick() => cancelButton.PerformClick();
        public void SetNextButtonFocus() => nextButton.Focus();
    }

    public class WizardButtonClickEventArgs : EventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);
}

namespace DevExpress.XtraWaitForm
{
    public enum WaitAnimationType { Default, Line, Ring, Bar }

    /// <summary>A caption, a description and a moving bar.</summary>
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, UseMnemonic = false, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 18, UseMnemonic = false };
        /// <summary>
        /// This stub draws a marquee ProgressBar in place of the animated indicator, and
        /// WaitAnimationType and the spacing and appearance properties below change nothing here,
        /// while DevExpress draws the chosen animation.
        /// </summary>
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
        public ProgressPanel()
        {
            Controls.Add(bar); Controls.Add(description); Controls.Add(caption);
            Caption = "Пожалуйста, подождите"; Description = "Загрузка ...";
            Size = new Size(246, 66);
        }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public int AnimationToTextDistance { get; set; }
        public int ImageHorzOffset { get; set; }
        public WaitAnimationType WaitAnimationType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
        public int BarAnimationElementThickness { get; set; }
    }

    /// <summary>The base of wait forms shown by SplashScreenManager.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; TopMost = true;
        }
        public virtual void SetCaption(string caption) { foreach (var p in Panels()) p.Caption = caption; }
        public virtual void SetDescription(string description) { foreach (var p in Panels()) p.Description = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        public bool ShowOnTopMode { get; set; }

        IEnumerable<ProgressPanel> Panels()
        {
            var list = new List<ProgressPanel>();
            void Walk(Control c) { foreach (Control child in c.Controls) { if (child is ProgressPanel p) list.Add(p); Walk(child); } }
            Walk(this);
            return list;
        }
    }

}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked }
    public enum SplashFormStartPosition { Default, Manual }

    /// <summary>Shows a wait or splash form of the given type beside its parent without blocking the caller.</summary>
    public class SplashScreenManager : Component
    {
        static Form form;
        static SplashScreenManager defaultManager;

        public SplashScreenManager() { }
        /// <summary>
        /// useFadeIn and useFadeOut are dropped here, while DevExpress keeps them and fades the
        /// form in and out.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; ActiveSplashFormTypeInfo = splashFormType; }
        public SplashScreenManager(IContainer container) { container?.Add(this); }

        public static SplashScreenManager Default => form == null ? null : defaultManager ?? (defaultManager = new SplashScreenManager());
        public static bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        public bool IsSplashFormVisibleInstance => IsSplashFormVisible;
        public Form ParentForm { get; set; }
        public Type ActiveSplashFormTypeInfo { get; set; }
        public int ClosingDelay { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }

        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) => ShowForm(null, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, true, true, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened, 0);
        public static void ShowForm(Control parentControl, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => ShowForm(parentControl?.FindForm(), type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened, 0);

        /// <summary>
        /// useFadeIn and useFadeOut have no effect in this stub, so the form appears at once,
        /// unlike DevExpress, which can fade it in.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            form = (Form)Activator.CreateInstance(type);
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.StartPosition = FormStartPosition.Manual;
            var area = parentForm != null && parentForm.Visible ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            // The form is created and shown on the calling thread, so it repaints only while that
            // thread processes messages, whereas DevExpress shows splash and wait forms from a
            // separate thread, which keeps them animating during long work on the UI thread.
            form.Show();
            form.Refresh();
        }

        public static void CloseForm() => CloseForm(true);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm(throwExceptionIfAlreadyClosed, 0, null);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm(throwExceptionIfAlreadyClosed, closingDelay, parentForm, false);
        /// <summary>
        /// closingDelay and waitUntilClosed are ignored here: the form closes at once or, when
        /// InvokeRequired, through BeginInvoke without waiting, while DevExpress honours both
        /// arguments.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm, bool waitUntilClosed)
        {
            var f = form;
            form = null;
            if (f == null || f.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed.");
                return;
            }
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => { f.Close(); f.Dispose(); }));
            else { f.Close(); f.Dispose(); }
            parentForm?.Activate();
        }

        public void CloseWaitForm() => CloseForm(false);
        public void SetWaitFormCaption(string caption) => (form as XtraWaitForm.WaitForm)?.SetCaption(caption);
        public void SetWaitFormDescription(string description) => (form as XtraWaitForm.WaitForm)?.SetDescription(description);
        public void SendCommand(Enum cmd, object arg) => (form as XtraWaitForm.WaitForm)?.ProcessCommand(cmd, arg);
    }
}
