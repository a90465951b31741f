namespace PQA
{
    /// <summary>
    /// Layout of a .pqa file (little-endian). The file starts with an Int32 DATA_TYPE. The setup
    /// and limit kinds carry nothing more. Every other kind goes on with Int32 start time (seconds
    /// since 1970), Float32 seconds between samples, Int32 channel count C, Int32 samples per
    /// channel N, C channel names of 16 ANSI bytes each (NUL-padded), then C x N Float32 values,
    /// channel after channel. MONITOR adds an Int32 flag, and when it is not 0 a
    /// Form_EN50160.PassValue as marshalled by its MarshalAs sizes.
    /// </summary>
    public class data_struct
    {
        public enum DATA_TYPE
        {
            DATA_TYPE_BASE,
            DATA_TYPE_MENU,
            DATA_TYPE_LIMIT_SETUP_MENU,
            DATA_TYPE_LIMIT_SETUP,
            DATA_TYPE_INRUSH_SETUP,
            DATA_TYPE_SETUP,
            DATA_TYPE_MONITOR_SETUP,
            DATA_TYPE_LIMIT_SELECT,
            DATA_TYPE_LIMIT_SAVE,
            DATA_TYPE_TRANS_SETUP,
            DATA_TYPE_SCOPE,
            DATA_TYPE_VIF,
            DATA_TYPE_POWER,
            DATA_TYPE_FLICKER,
            DATA_TYPE_TRANS,
            DATA_TYPE_DIPSWELL,
            DATA_TYPE_HARMONIC,
            DATA_TYPE_INRUSH,
            DATA_TYPE_UNBALANCE,
            DATA_TYPE_VECTOR,
            DATA_TYPE_MONITOR
        }
    }
}
