using System.Windows.Forms;

namespace BRARENIX.ValidatorApp.Bases
{
    /// <summary>
    /// The base of the program's forms.
    /// </summary>
    public class FormBase : Form
    {
    }
}
