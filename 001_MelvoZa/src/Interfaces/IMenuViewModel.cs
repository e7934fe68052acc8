/*
 * Exposes side-menu entries as an observable collection, so bound views see additions and
 * removals.
 */
using System.Collections.ObjectModel;
using MelvoZa.Models;

namespace MelvoZa.Interfaces
{
    public interface IMenuViewModel
    {
        ObservableCollection<MenuObject> Items { get; set; }
    }
}
