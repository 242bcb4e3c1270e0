// Stand-in for Telerik UI for WinForms (not available here): only the types and members the program
// uses, each built on the WinForms control it resembles (RadForm = Form, RadLabel = Label,
// RadButton = Button, RadPageView = TabControl, RadSpinEditor = NumericUpDown, ...).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public static class RadMessageBox
    {
        /// <summary>Set only by tests: Show returns it without showing anything.</summary>
        public static DialogResult? Answer;

        public static DialogResult Show(string text)
        {
            if (Answer.HasValue) return Answer.Value;
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            if (Answer.HasValue) return Answer.Value;
            MessageBoxIcon boxIcon = MessageBoxIcon.None;
            switch (icon)
            {
                case RadMessageIcon.Info: boxIcon = MessageBoxIcon.Information; break;
                case RadMessageIcon.Question: boxIcon = MessageBoxIcon.Question; break;
                case RadMessageIcon.Exclamation: boxIcon = MessageBoxIcon.Exclamation; break;
                case RadMessageIcon.Error: boxIcon = MessageBoxIcon.Error; break;
            }
            return MessageBox.Show(text, caption, buttons, boxIcon, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
    }

    public class RadThemeManager : Component { }

    public enum GradientStyles { Solid, Linear }

    public enum ValueResetFlags { Local }

    public class RadProperty
    {
        public string Name { get; private set; }
        public RadProperty(string name) { Name = name; }
    }

    public class VisualElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor");
        public Color BackColor { get; set; }

        /// <summary>
        /// Only BackColorProperty is reset here and any other RadProperty is ignored, where
        /// Telerik's ResetValue resets whichever property it is given.
        /// </summary>
        public virtual void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (property == BackColorProperty) BackColor = Color.Empty;
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public Size MaxSize { get; set; }
    }

    /// <summary>
    /// ThemeName and the RootElement settings are only stored; no theme or shape is applied, as a
    /// Telerik RadForm would apply them.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();
        public RootRadElement RootElement { get { return rootElement; } }
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get { return Text; } set { Text = value; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPageViewPage : TabPage { }

    public class RadPageViewCancelEventArgs : CancelEventArgs
    {
        public RadPageViewCancelEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; private set; }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        public TabPageCollection Pages { get { return TabPages; } }

        public event EventHandler<RadPageViewCancelEventArgs> SelectedPageChanging;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null || e.Cancel) return;
            RadPageViewCancelEventArgs args = new RadPageViewCancelEventArgs(e.TabPage as RadPageViewPage);
            SelectedPageChanging(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState) { ToggleState = toggleState; }
        public ToggleState ToggleState { get; private set; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public bool IsChecked { get { return Checked; } set { Checked = value; } }

        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null)
                ToggleStateChanged(this, new StateChangedEventArgs(Checked ? ToggleState.On : ToggleState.Off));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        /// <summary>
        /// A three-state box in its indeterminate state reports On here, since Checked is true
        /// then, where Telerik's RadCheckBox reports ToggleState.Indeterminate.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null)
                ToggleStateChanged(this, new StateChangedEventArgs(Checked ? ToggleState.On : ToggleState.Off));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadSpinEditor : NumericUpDown
    {
        // Mono raises ValueChanged before the text shows the new value; Telerik's editor shows it first.
        protected override void OnValueChanged(EventArgs e)
        {
            UpdateEditText();
            base.OnValueChanged(e);
        }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// Culture is only stored and does not change how the date is shown, where Telerik's
        /// RadDateTimePicker formats its text with this culture.
        /// </summary>
        public CultureInfo Culture { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        public RadTimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        /// <summary>
        /// Setting null is ignored and the picker keeps its previous time, where Telerik's
        /// RadTimePicker clears to an empty value; the getter here never returns null.
        /// </summary>
        public new DateTime? Value
        {
            get { return base.Value; }
            // A time before the picker's range (DateTime.MinValue for an empty time) shows that time of day.
            set { if (value.HasValue) base.Value = value.Value < MinimumDateTime ? DateTime.Today.Add(value.Value.TimeOfDay) : value.Value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MasterGridViewTemplate { }

    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle");
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill");
        public bool DrawFill { get; set; }
        public GradientStyles GradientStyle { get; set; }

        public override void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            base.ResetValue(property, flags);
            if (property == GradientStyleProperty) GradientStyle = GradientStyles.Solid;
            if (property == DrawFillProperty) DrawFill = false;
        }
    }

    public class GridViewCellInfo
    {
        public object Value { get; set; }
    }

    public class GridViewRowInfo
    {
        private readonly System.Collections.Generic.Dictionary<string, GridViewCellInfo> cells =
            new System.Collections.Generic.Dictionary<string, GridViewCellInfo>();

        public System.Collections.Generic.Dictionary<string, GridViewCellInfo> Cells { get { return cells; } }
    }

    public class GridRowElement : LightVisualElement
    {
        public GridViewRowInfo RowInfo { get; set; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; private set; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; private set; }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public static class RadGridStringId
    {
        public const string GroupingPanelDefaultMessage = "GroupingPanelDefaultMessage";
        public const string GroupingPanelHeader = "GroupingPanelHeader";
    }

    public class RadGridLocalizationProvider
    {
        /// <summary>
        /// Ids other than these two give an empty string here, where Telerik's provider returns
        /// English text for every RadGridStringId.
        /// </summary>
        public virtual string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.GroupingPanelDefaultMessage: return "Drag a column here to group by this column.";
                case RadGridStringId.GroupingPanelHeader: return "Group by:";
            }
            return string.Empty;
        }
    }
}
