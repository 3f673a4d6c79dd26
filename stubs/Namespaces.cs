// Stand-in for the platform's namespaces that the project's files import but take nothing from.
// A namespace reached from another assembly exists only through a type, so each holds one.
namespace Evvavo.Registry { internal class Placeholder { } }
namespace Evvavo.UI { internal class Placeholder { } }
namespace Evvavo.WWW { internal class Placeholder { } }
namespace Evvavo.PUN { internal class Placeholder { } }
namespace Evvavo.XR { internal class Placeholder { } }
namespace Evvavo.Errors { internal class Placeholder { } }
namespace Evvavo.ErrorHandle { internal class Placeholder { } }
