// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI), which no package registry serves:
// the Rad controls MetaInstaller uses, on top of the plain Windows Forms controls. ThemeName is
// kept, not rendered.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        public RadButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public RadLabel()
        {
            AutoSize = true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }

    public class StateChangedEventArgs : EventArgs
    {
        public ToggleState ToggleState { get; private set; }

        public StateChangedEventArgs(ToggleState state)
        {
            ToggleState = state;
        }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Only Checked changes are passed on, so Indeterminate is never reported, unlike
            // Telerik's three-state RadCheckBox.
            if (ToggleStateChanged != null)
                ToggleStateChanged(this, new StateChangedEventArgs(Checked ? ToggleState.On : ToggleState.Off));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBoxControl : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// ApplyShapeToControl is only stored; Telerik applies the element's shape to the form's
        /// region.
        /// </summary>
        readonly RootRadElement _root = new RootRadElement();

        public string ThemeName { get; set; }

        public RootRadElement RootElement
        {
            get { return _root; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
