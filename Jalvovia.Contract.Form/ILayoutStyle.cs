/*
 * Contract for forms that can save their layout style and load it back.
 */
namespace Jalvovia.Contract.Form
{
    public interface ILayoutStyle
    {
        void SaveLayoutStyle();
        void LoadLayoutStyle();
    }
}
