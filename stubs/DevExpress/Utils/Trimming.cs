// Stands in for DevExpress.Utils.Trimming (DevExpress WinForms suite).
namespace DevExpress.Utils
{
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
}
