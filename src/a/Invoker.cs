using System.Windows.Forms;

namespace a
{
}
