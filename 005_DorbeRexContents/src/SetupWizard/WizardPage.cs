namespace DorbeRex.Contents
{
    // The pages of the setup wizard, in the order they are shown.
    public enum WizardPage { Intro, DatabaseConnection, ChooseDatabases, DetectNoteXMLFiles, ChooseGamesPlayed, SafePoint, DownloadDefinitions }
}
