/*
 * The side-menu page that MasterPage shows as its Master.
 */
namespace MelvoZa.Interfaces
{
    public interface IMenuPage
    {
    }
}
