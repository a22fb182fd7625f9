using MilaLor.Controls;
using AxSHDocVw;

namespace MilaLor
{
}
