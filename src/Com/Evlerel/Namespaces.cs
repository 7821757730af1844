// Protocol namespaces the files import but whose types nothing here uses.
namespace Com.Evlerel.Cydazo.Protocol.BaccaratConstant.Types {}
namespace Com.Evlerel.Cydazo.Protocol.BaccaratPacket.Types {}
namespace Com.Evlerel.Cydazo.Protocol.Lobby {}
namespace Com.Evlerel.Cydazo.Protocol.NetGameServer {}
namespace Com.Evlerel.Cydazo.Protocol.Push {}
namespace Com.Evlerel.Cydazo.Protocol.Request {}
namespace Com.Evlerel.Cydazo.Protocol.Response {}
namespace Com.Evlerel.Cydazo.Protocol.TienLen {}
namespace Com.Evlerel.Cydazo.Protocol.Aiocommon.PlayerInfo {}
namespace Com.Evlerel.Ixvotro.Ongbi {}
namespace Com.Privilix.Cydazo.Protocol.Matgo {}
namespace com.cydazo.tachyon.generated.mobile {}
