namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    /// <summary>
    /// Trigger type of the sensor settings; it crosses the native boundary as int. The converter names
    /// no member of it.
    /// </summary>
    public enum teTRIGGER_TYPES
    {
    }
}
