/*
 * The result of choosing a password box entry: a Canceled flag, plus Name and UuId.
 */
namespace Core
{
    public interface ISelectPasswordBoxEntryResult
    {
        bool Canceled { get; }
        string Name { get; }
        string UuId { get; }
    }
}
