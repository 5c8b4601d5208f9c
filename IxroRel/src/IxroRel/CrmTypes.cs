/*
 * Numbering starts at 1, so default(CrmTypes), which is zero, names no member.
 */
namespace IxroRel
{
    internal enum CrmTypes
    {
        Bullhorn = 1, Salesforce
    }
}
