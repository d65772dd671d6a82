/*
 * Declares an interface with no members, so any class can implement it without adding code.
 */
namespace Sqo.Documents
{
    public interface IBucket
    {
    }
}
