/*
 * Builds a LanguageManager whose ENGLISH and POLISH languages read columns 1 and 2 of the same CSV
 * text, each skipping the header line. The tests check that switching language changes the text
 * returned for a key, that quoted fields keep their commas and unescape doubled quotes, and that a
 * key with no text is shown as the key itself.
 */
using System;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class LanguageTests
{
    // Key column, then one text column per language; the first line is a header. Values here are test data only.
    private const string Csv =
        "KEY,ENGLISH,POLISH\n" +
        "GREETING,Hello,Czesc\n" +
        "\"WITH_COMMA\",\"One, two\",\"Jeden, \"\"dwa\"\"\"\r\n" +
        "ONLY_ENGLISH,Only,\n";

    private static LanguageManager CreateLanguageManager()
    {
        var file = new TextAsset(Csv);
        var languages = new Language[Enum.GetNames(typeof(LanguageManager.Languages)).Length];
        for (int i = 0; i < languages.Length; i++) languages[i] = new Language();
        languages[(int)LanguageManager.Languages.ENGLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = file, ColunmIndex = 1, LinesToSkip = 1 } };
        languages[(int)LanguageManager.Languages.POLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = file, ColunmIndex = 2, LinesToSkip = 1 } };

        return SupportManagers.Create<LanguageManager>(m =>
        {
            m.LanguageCollection = languages;
            m.CurrentLanguage = LanguageManager.Languages.ENGLISH;
        });
    }

    [Fact]
    public void ChangeLanguageGivesTheOtherColumnsText()
    {
        EngineLoop.Reset();
        LanguageManager manager = CreateLanguageManager();

        Assert.Equal("Hello", manager.GetFinalTextForCurrentLanguage("GREETING"));

        manager.ChangeLanguage(LanguageManager.Languages.POLISH);

        Assert.Equal("Czesc", manager.GetFinalTextForCurrentLanguage("GREETING"));
        Assert.Equal("Jeden, \"dwa\"", manager.GetFinalTextForCurrentLanguage("WITH_COMMA"));
    }

    [Fact]
    public void KeyWithoutTextOrHeaderLineShowsTheKey()
    {
        EngineLoop.Reset();
        LanguageManager manager = CreateLanguageManager();
        manager.ChangeLanguage(LanguageManager.Languages.POLISH);

        // The empty POLISH text falls back to the key.
        Assert.Equal("ONLY_ENGLISH", manager.GetFinalTextForCurrentLanguage("ONLY_ENGLISH"));
        // The header line is skipped on import, so "KEY" has no text and the key itself is
        // returned.
        Assert.Equal("KEY", manager.GetFinalTextForCurrentLanguage("KEY"));
        // Reading the CSV directly with the same column and skip values as the English settings
        // maps each key to its unquoted English text.
        Assert.Equal("One, two", CSVReader.LoadData(new TextAsset(Csv), 1, 1)["WITH_COMMA"]);
    }
}
