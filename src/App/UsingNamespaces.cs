// Namespaces that files open with a using directive but from which they take no type.

namespace App.Advertise
{
}

namespace App.Constants
{
}

namespace App.Message
{
}

namespace App.Net
{
}

namespace App.Network
{
}

namespace App.Pause
{
}

namespace App.Story
{
}

namespace App.UserInterface
{
}

namespace CallbackDefinitions
{
}

namespace Cute.Utility
{
}

namespace Network.JSON
{
}

namespace Networking
{
}

namespace StoryTempDB
{
}

namespace TALVORA.Common
{
}
