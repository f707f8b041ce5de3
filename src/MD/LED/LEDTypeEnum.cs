namespace MD.LED
{
    /// <summary>
    /// How an LED control draws its digits: seven segments, thicker segments, or a font.
    /// </summary>
    public enum LEDTypeEnum
    {
        Segments,
        SegmentsThicker,
        Font
    }
}
