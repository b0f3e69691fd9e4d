// Stand-in for the enums of RJCP's SerialPortStream (RJCP.IO.Ports) that the code names; the
// serial port itself is never opened here, the simulated printer answers instead.
namespace RJCP.IO.Ports
{
    public enum Handshake
    {
        None,
        XOn,
        Rts,
        RtsXOn
    }

    public enum Parity
    {
        None,
        Odd,
        Even,
        Mark,
        Space
    }

    public enum StopBits
    {
        One,
        One5,
        Two
    }
}
