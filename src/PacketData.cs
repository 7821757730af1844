/*
 * Wraps a protobuf message for sending: the constructor records the player ids, the message type's
 * descriptor name as the command, and the serialized bytes.
 */
using Google.Protobuf;

public class PacketData
{
    public string playerID;
    public int playerNetWorkID;
    public string command;
    public byte[] bytes;
    
    public PacketData()
    {
    }

    public PacketData(int playerNetWorkID, string playerID, Google.Protobuf.IMessage data)
    {
        this.playerID = playerID;
        this.playerNetWorkID = playerNetWorkID;
        this.command = data.Descriptor.Name;
        this.bytes = data.ToByteArray();
	}
}
