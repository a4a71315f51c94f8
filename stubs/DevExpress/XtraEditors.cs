// Stand-in for the DevExpress WinForms editors (XtraEditors), written only from the calls the
// program makes. Each editor is the Windows Forms control it stands for; its Properties object
// holds the settings the designers assign.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None
    }

    /// <summary>
    /// A label that sizes itself to its text unless AutoSizeMode is None; Appearance.Font sets its
    /// font.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(() => Font = Appearance.Font);
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }
    }

    /// <summary>
    /// A date picker showing the short date. EditValue is null (and the box blank) until a date is
    /// set or picked; a date outside the picker's range is kept as given and shown blank.
    /// </summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool asignando;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit();
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        /// <summary>
        /// The date, or DateTime.MinValue while EditValue is null.
        /// </summary>
        public System.DateTime DateTime
        {
            get { return editValue is System.DateTime ? (System.DateTime)editValue : System.DateTime.MinValue; }
            set { EditValue = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is System.DateTime && (System.DateTime)value >= MinDate && (System.DateTime)value <= MaxDate)
                {
                    asignando = true;
                    Value = (System.DateTime)value;
                    asignando = false;
                    Format = DateTimePickerFormat.Short;
                }
                else
                {
                    CustomFormat = " ";
                    Format = DateTimePickerFormat.Custom;
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!asignando)
            {
                editValue = Value;
                Format = DateTimePickerFormat.Short;
            }
            base.OnValueChanged(eventargs);
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            Properties = new RepositoryItem();
        }

        public object EditValue { get; set; }

        public RepositoryItem Properties { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Editor settings; the designers wrap their assignments in BeginInit and EndInit.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public Color EndColor { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    /// <summary>
    /// The combo's settings: Items are the combo's own items, and DisableTextEditor makes it a
    /// drop-down list.
    /// </summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBox combo;
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBox combo)
        {
            this.combo = combo;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return combo.Items; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                combo.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}
