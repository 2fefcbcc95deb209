using System.Windows.Forms;

namespace TelriZo
{
    /// <summary>
    /// The pages' numeric field.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
