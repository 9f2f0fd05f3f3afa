/*
 * A database returns a row by string key, and a row returns string data by column ID.
 */
namespace Google2u
{
    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_rowString);
    }
    public interface IGoogle2uRow
    {
        string GetStringData(string in_colID);
    }
}
