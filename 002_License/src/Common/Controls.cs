using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 文书文本框
    /// </summary>
    public class baseTextBox : TextBox
    {
    }

    /// <summary>
    /// 文书下拉框
    /// </summary>
    public class baseComboBox : ComboBox
    {
    }

    /// <summary>
    /// 文书多行文本框
    /// </summary>
    public class baseRichTextBox : RichTextBox
    {
    }
}
