// Stand-in for the DevExpress WinForms controls (DevExpress.Utils), written only from the
// calls the program makes: the enums and the format and appearance objects its designers set.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public enum FormatType
    {
        None,
        Numeric
    }

    /// <summary>
    /// How a column shows its values: the format string is applied to values that can be
    /// formatted, once a format type is chosen.
    /// </summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Colours and font of a cell or a label; the owner is told of each change.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Action alCambiar;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        internal AppearanceObject(Action alCambiar) : this()
        {
            this.alCambiar = alCambiar;
        }

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public AppearanceOptions Options { get; private set; }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (alCambiar != null)
                {
                    alCambiar();
                }
            }
        }
    }
}
