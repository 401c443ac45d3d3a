using System.Windows.Forms;

namespace BRARENIX.ExcelParserApp.Bases
{
    /// <summary>
    /// The base of the program's forms.
    /// </summary>
    public class FormBase : Form
    {
    }
}
