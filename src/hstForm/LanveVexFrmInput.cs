using System.Windows.Forms;
using ZenroRia.Properties;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// 对话框数值输入: 不能解析时提示错误, 焦点回到输入框
    /// </summary>
    static class LanveVexFrmInput
    {
        internal static bool readFloat(TextBox box, out float val)
        {
            // Parsing follows the current culture's decimal separator; on failure val is 0, so
            // callers must check the result.
            if (float.TryParse(box.Text, out val))
            {
                return true;
            }
            refuse(box, Resources.String91);
            return false;
        }

        internal static void refuse(TextBox box, string msg)
        {
            MessageBox.Show(msg, Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
            box.Focus();
            box.SelectAll();
        }
    }
}
