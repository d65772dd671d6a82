/*
 * Declares the contract for objects that carry a readable and writable integer OID.
 */
namespace Sqo
{
    public interface ISqoDataObject
    {
        int OID { get; set; }
    }
}
