/*
 * Predicate that is true when a Frequency's name equals the edited task's Freq value.
 */
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class AddEditTasksDialog : Form
    {
        private bool LambdaMethod(Frequency Freq)
        {
            return string.Compare(Freq.FrequencyName, this.editingTask.Freq) == 0;
        }
    }
}
