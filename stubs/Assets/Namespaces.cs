// Stand-in for third-party namespaces that files import but use nothing from (Zenject, BestHTTP.SocketIO, GamebaseCore, MiniJSON, com.ootii.Messages, Unity.Linq).
namespace Zenject { }
namespace BestHTTP.SocketIO { }
namespace GamebaseCore { }
namespace MiniJSON { }
namespace com.ootii.Messages { }
namespace Unity.Linq { }
