/*
 * Names plugin kinds; None is zero, so it is the default value.
 */
namespace Hid2SerManager.Controls
{
    public enum PluginTypes
    {
        None,
        DataStreamSplitter,
        DataStreamConcentrator
    }
}
