/*
 * Declares an empty internal class with only a parameterless constructor.
 */
using System.Windows.Forms;
namespace LIS.Components {
    internal class Export {
        public Export() {
        }
    }
}
