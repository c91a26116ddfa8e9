/*
 * Only sets identity and netNumber; it registers no operation indices, so it has nothing to
 * dispatch.
 */
using rpc;

namespace idlrpc { 
public class RPCU2CCopy : RpcObject
{
	public const string __identity = "U2CCopy";
	public RPCU2CCopy() {
	identity = __identity;
	netNumber = NetInfo.NET_NUMBER_toStruct(23,1);

	}
}

} // end of namespace
