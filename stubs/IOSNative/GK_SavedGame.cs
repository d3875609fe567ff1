// Stand-in for Stan's Assets iOS Native (GK_SavedGame, a Game Center saved game): not the plugin.
using System;

/// <summary>A saved game as fetched: its Data is there once LoadData has answered through ActionDataLoaded.</summary>
public class GK_SavedGame
{
    public event Action<GK_SaveDataLoaded> ActionDataLoaded = delegate { };

    public GK_SavedGame(string name, DateTime modificationDate)
    {
        Name = name;
        ModificationDate = modificationDate;
    }

    public string Name { get; private set; }
    public DateTime ModificationDate { get; private set; }
    public byte[] Data { get; private set; }

    public void LoadData()
    {
        ISN_GameSaves.Instance.LoadSavedGameData(this);
    }

    internal void DataLoaded(byte[] data, ISN_Error error)
    {
        if (error == null)
        {
            Data = data;
        }
        ActionDataLoaded(new GK_SaveDataLoaded(this, error));
    }
}
