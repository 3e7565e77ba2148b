/// <summary>
/// Holds one byte array, which is null in a default instance.
/// </summary>
public struct SerienNr
{
    public byte[] s_nr;
}
