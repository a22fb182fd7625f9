namespace MilaLor
{
}
