// Stand-in namespaces for add-ons that scripts import but use nothing from. A namespace is seen
// from another assembly only through a type in it, so each holds one empty internal class.
namespace HutongGames.PlayMaker { internal class Imported { } }
namespace Pathfinding { internal class Imported { } }
namespace HighlightingSystem { internal class Imported { } }
namespace KopiLua { internal class Imported { } }
namespace UnityEditor { internal class Imported { } }
namespace iGUI.Windows { internal class Imported { } }
