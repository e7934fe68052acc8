/*
 * Namespaces that files of the app import though nothing of theirs is used: declared here so the
 * imports resolve.
 */
namespace MelvoZa.Extensions { }
namespace MelvoZa.Utilities { }
namespace MelvoZa.Components.Extensions { }
namespace MelvoZa.Resources { }
namespace MelvoZa.Views.Controals { }
