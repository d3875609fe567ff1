// Stand-in for DarkTonic Master Audio (SoundGroupAttribute, marks a field holding a sound-group name): not the plugin.
using System;

namespace DarkTonic.MasterAudio
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SoundGroupAttribute : Attribute
    {
    }
}
