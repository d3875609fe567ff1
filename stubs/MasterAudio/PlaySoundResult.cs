// Stand-in for DarkTonic Master Audio (PlaySoundResult): not the plugin.
namespace DarkTonic.MasterAudio
{
    public class PlaySoundResult
    {
        public PlaySoundResult(bool soundPlayed, SoundGroupVariation actingVariation)
        {
            SoundPlayed = soundPlayed;
            ActingVariation = actingVariation;
        }

        public bool SoundPlayed { get; private set; }
        public SoundGroupVariation ActingVariation { get; private set; }
    }
}
