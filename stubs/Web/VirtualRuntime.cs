// Stand-in for the obfuscator's runtime, whose code streams are not here: it runs nothing. Invoke
// leaves its arguments as they are and InvokeFunction answers false, so agent trials stay off and
// the licence keeps what its key gives.
using System.IO;

public static class VirtualRuntime
{
    public static VirtualInvoker GetInvoker() { return new VirtualInvoker(); }

    public static Stream GetCodeStream() { return Stream.Null; }
}

public class VirtualInvoker
{
    public void Invoke(Stream code, string name, object[] arguments) { }

    public object InvokeFunction(Stream code, string name, object[] arguments) { return false; }
}
