/*
 * Declares a public class that has no fields, methods, or behaviour.
 */
namespace Sqo
{
    public class Query
    {
    }
}
