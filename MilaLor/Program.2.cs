using System.Windows.Forms;

namespace MilaLor
{
}
