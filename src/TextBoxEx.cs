using System.Windows.Forms;

namespace MainProject
{
    /// <summary>
    /// TextBox con le proprietà che il designer imposta; Value è il suo testo.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public enum DataTypeEnum { Generic }
        public enum NumberTypeEnum { Millimeter }

        public DataTypeEnum DataType { get; set; }
        public string NumberFormat { get; set; }
        public NumberTypeEnum NumberType { get; set; }

        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
