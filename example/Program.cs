/*
 * Runs each message through a write and a read in one process and prints what comes back. A login
 * request is built, turned into an SFSObject and parsed into a new wrapper. A login reply is
 * written value by value through SFSObjectUtill and handed to LoginInfoWraper. An RPCW argument
 * list goes out and back. The code tables are looked up with one known and one unknown key each.
 */
using System;
using SealServerCommon.DataWraper;
using SealServerCommon.protocol;
using SealServerCommon.util;
using Sfs2X.Entities.Data;

/// <summary>
/// Plays the caller's part: writes each message as its sender would and reads it back as its
/// receiver would. No networking.
/// </summary>
public class Program
{
    public static void Main()
    {
        GameLoginRequestWrapper request = new GameLoginRequestWrapper();
        request.AuthKey = 1234;
        request.AppVersion = 7;
        request.ContryCode = "KR";
        request.serverAcountKey = new byte[] { 1, 2, 3 };
        GameLoginRequestWrapper received = new GameLoginRequestWrapper(request.ToSFSObject());
        Console.WriteLine("login request: AuthKey " + received.AuthKey + ", AppVersion " + received.AppVersion
            + ", ContryCode " + received.ContryCode + ", serverAcountKey " + string.Join(",", received.serverAcountKey));

        // The reply must be put in the order LoginInfoWraper reads it: the ip string, then port,
        // updateKey and zoneIndex as ints, then the isToss byte.
        SFSObjectUtill reply = new SFSObjectUtill(SFSObject.NewInstance());
        reply.PutString("127.0.0.1");
        reply.PutInt(9933);
        reply.PutInt(5);
        reply.PutInt(2);
        reply.PutByte(0);
        Console.WriteLine("login reply: " + new LoginInfoWraper(reply.ToSFSObject()));

        RPCW rpc = new RPCW().AddObject(5, "a", 1.5f, 2.25, true, 7);
        RPCW rpcReceived = new RPCW((SFSObject)rpc.ToSFSObject());
        Console.WriteLine("rpc arguments: " + string.Join(", ", rpcReceived.ToObjectArray()));

        Console.WriteLine("command 2: " + ClientCommendCode.GetClientCommendCodeByKey(2).Commend);
        Console.WriteLine("result 3: " + ResultCode.GetResultCodeByKey(3).text);
        // Keys with no entry are compared with null instead of dereferenced.
        Console.WriteLine("command 9999: " + (ClientCommendCode.GetClientCommendCodeByKey(9999) == null ? "null" : "found"));
        Console.WriteLine("result 200: " + (ResultCode.GetResultCodeByKey(200) == null ? "null" : "found"));
    }
}
