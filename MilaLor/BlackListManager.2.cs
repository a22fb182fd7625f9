using System.Windows.Forms;
using System.Xml.Serialization;

namespace MilaLor
{
}
