// Stand-in for DevExpress (XtraEditors), which no registry serves: only the members that
// HS Locator calls, each built on the Windows Forms control that does that work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Custom }

    public enum ToolTipIconType { None, Asterisk }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        // Gives the control the font and back colour whose options are on.
        internal void ApplyTo(Control pControl)
        {
            if (Options.UseFont && Font != null) pControl.Font = Font;
            if (Options.UseBackColor) pControl.BackColor = BackColor;
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public enum ImageLocation { MiddleCenter }

    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            // Appearance is applied only once, when the control is created; later changes to it
            // are not shown, unlike DevExpress, which repaints with them.
            Appearance.ApplyTo(this);
            base.OnCreateControl();
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;
        private bool blnLeaving;
        private static bool blnRestoring;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit pProperties) { properties = pProperties; }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public bool EnterMoveNextControl { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public object EditValue
        {
            // EditValue always reads back as the text, so a number stored here returns as a
            // string, unlike DevExpress, where EditValue keeps the object that was set.
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        protected override void OnCreateControl()
        {
            // Properties such as ReadOnly or MaxLength take effect only at creation; setting them
            // afterwards changes nothing on screen, unlike DevExpress.
            properties.ApplyTo(this);
            base.OnCreateControl();
        }

        // A Leave handler that calls Focus keeps the focus here: Mono would move it on, so the focus
        // comes back once the move has ended. What that return leaves asks for no focus again.
        public new bool Focus()
        {
            if (!blnLeaving) return base.Focus();
            if (!blnRestoring)
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    blnRestoring = true;
                    base.Focus();
                    blnRestoring = false;
                });
            }
            return true;
        }

        protected override void OnLeave(EventArgs e)
        {
            blnLeaving = true;
            try
            {
                base.OnLeave(e);
            }
            finally
            {
                blnLeaving = false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Parent.SelectNextControl(this, true, true, true, true);
            }
            base.OnKeyDown(e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                Button button = new Button();
                button.Text = editorButton.Caption ?? "...";
                button.Dock = DockStyle.Right;
                button.Enabled = editorButton.Enabled;
                button.Visible = editorButton.Visible;
                button.Click += delegate
                {
                    if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(editorButton));
                };
                Controls.Add(button);
            }
        }
    }

    public class RadioGroup : FlowLayoutPanel
    {
        private object editValue;

        public RadioGroup() { WrapContents = false; }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; ShowValue(); }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(editValue); }
            set { EditValue = value >= 0 ? Properties.Items[value].Value : null; }
        }

        protected override void OnCreateControl()
        {
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton radio = new RadioButton();
                radio.AutoSize = true;
                radio.Text = item.Description;
                radio.Tag = item.Value;
                // A click updates the value without raising any event, unlike DevExpress, which
                // raises EditValueChanged and SelectedIndexChanged.
                radio.CheckedChanged += delegate { if (radio.Checked) editValue = radio.Tag; };
                Controls.Add(radio);
            }
            ShowValue();
            base.OnCreateControl();
        }

        private void ShowValue()
        {
            foreach (RadioButton radio in Controls)
                radio.Checked = Equals(radio.Tag, editValue);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { DropDown, Glyph }

    public enum StyleIndeterminate { Unchecked }

    public class EditorButton
    {
        /// <summary>
        /// pKind is ignored, so no kind glyph such as a drop-down arrow appears; a button without a
        /// caption shows three dots instead.
        /// </summary>
        public EditorButton(ButtonPredefines pKind)
        {
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Width, side, image location and image are ignored; each button is docked at the right of
        /// the text box.
        /// </summary>
        public EditorButton(ButtonPredefines pKind, string pCaption, int pWidth, bool pEnabled, bool pVisible,
                            bool pIsLeft, ImageLocation pImageLocation, System.Drawing.Image pImage) : this(pKind)
        {
            Caption = pCaption;
            Enabled = pEnabled;
            Visible = pVisible;
        }

        public string Caption { get; private set; }
        public bool Enabled { get; private set; }
        public bool Visible { get; private set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton pButton) { Button = pButton; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object pValue, string pDescription)
        {
            Value = pValue;
            Description = pDescription;
        }

        public object Value { get; private set; }
        public string Description { get; private set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public int GetItemIndexByValue(object pValue)
        {
            return FindIndex(item => Equals(item.Value, pValue));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Settings of an editor. A ribbon edit item shows its value in the control that
    /// CreateEditor makes.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        /// <summary>
        /// AutoHeight is stored but never read.
        /// </summary>
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event KeyEventHandler KeyUp;

        public void BeginInit() { }
        public void EndInit() { }

        // Makes the control that shows pValue and hands each change of it to pChanged.
        internal virtual Control CreateEditor(object pValue, Action<object> pChanged)
        {
            TextBox editor = new TextBox();
            ShowValue(editor, pValue);
            editor.TextChanged += delegate { pChanged(editor.Text); };
            editor.KeyUp += delegate(object sender, KeyEventArgs e) { if (KeyUp != null) KeyUp(sender, e); };
            return editor;
        }

        internal virtual void ShowValue(Control pEditor, object pValue)
        {
            pEditor.Text = pValue == null ? "" : pValue.ToString();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// ValidateOnEnterKey and EditFormat are stored but never used.
        /// </summary>
        public bool ValidateOnEnterKey { get; set; }
        public FormatInfo EditFormat { get; } = new FormatInfo();

        internal void ApplyTo(TextBox pTextBox)
        {
            // A MaxLength of 0 becomes a 32767-character limit, while in DevExpress 0 means no
            // limit.
            pTextBox.MaxLength = MaxLength > 0 ? MaxLength : 32767;
            pTextBox.CharacterCasing = CharacterCasing;
            pTextBox.PasswordChar = PasswordChar;
            pTextBox.ReadOnly = ReadOnly;
        }

        internal override Control CreateEditor(object pValue, Action<object> pChanged)
        {
            Control editor = base.CreateEditor(pValue, pChanged);
            ApplyTo((TextBox)editor);
            return editor;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
        public string NullText { get; set; }

        internal override Control CreateEditor(object pValue, Action<object> pChanged)
        {
            ComboBox editor = new ComboBox();
            editor.Items.AddRange(Items.ToArray());
            ShowValue(editor, pValue);
            editor.TextChanged += delegate
            {
                if (editor.Tag == null || editor.Text != NullText)
                {
                    editor.Tag = null;
                    pChanged(editor.Text);
                }
            };
            return editor;
        }

        // A null value shows NullText, and the Tag marks that text as no value.
        internal override void ShowValue(Control pEditor, object pValue)
        {
            // NullText becomes the actual text of the box rather than a prompt drawn over an empty
            // editor as in DevExpress.
            pEditor.Tag = pValue == null ? NullText : null;
            pEditor.Text = pValue == null ? NullText : pValue.ToString();
        }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public StyleIndeterminate NullStyle { get; set; }

        internal override Control CreateEditor(object pValue, Action<object> pChanged)
        {
            CheckBox editor = new CheckBox();
            editor.AutoSize = true;
            Appearance.ApplyTo(editor);
            ShowValue(editor, pValue);
            editor.CheckedChanged += delegate { pChanged(editor.Checked); };
            return editor;
        }

        internal override void ShowValue(Control pEditor, object pValue)
        {
            ((CheckBox)pEditor).Checked = pValue is bool && (bool)pValue;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public abstract bool Validate(Control pControl);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control pControl)
        {
            return !string.IsNullOrWhiteSpace(pControl.Text);
        }
    }

    /// <summary>
    /// Validate checks every rule set, marks each failing control with its rule's ErrorText and
    /// clears the mark of each control that passes.
    /// </summary>
    public class DXValidationProvider : ErrorProvider
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();

        public DXValidationProvider(IContainer pContainer) : base(pContainer) { }

        public void SetValidationRule(Control pControl, ValidationRuleBase pRule)
        {
            rules[pControl] = pRule;
        }

        public bool Validate()
        {
            bool blnRet = true;
            foreach (KeyValuePair<Control, ValidationRuleBase> rule in rules)
            {
                bool blnValid = rule.Value.Validate(rule.Key);
                SetError(rule.Key, blnValid ? "" : rule.Value.ErrorText);
                blnRet = blnRet && blnValid;
            }
            return blnRet;
        }
    }
}
