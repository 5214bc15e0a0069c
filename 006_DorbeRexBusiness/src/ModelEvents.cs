using System;
using System.Collections.Generic;
using RennoRio.Business;

namespace DorbeRex.Business
{
    public class DefinitionModifiedArgs : EventArgs
    {
        public ReadDescription Definition { get; set; }
        public bool IsCreateTasks { get; set; } = true;

        public DefinitionModifiedArgs(ReadDescription definition) { Definition = definition; }
    }

    public class DefinitionCreatedArgs : DefinitionModifiedArgs
    {
        public DefinitionCreatedArgs(ReadDescription definition) : base(definition) { }
    }

    public class DefinitionActivatedArgs : DefinitionModifiedArgs
    {
        public DefinitionActivatedArgs(ReadDescription definition) : base(definition) { }
    }

    public class DefinitionInactivatedArgs : DefinitionModifiedArgs
    {
        public DefinitionInactivatedArgs(ReadDescription definition) : base(definition) { }
    }

    // The notes the definitions gave the players of one hand (empty when none matched).
    public class NotesFoundEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
        public List<NoteDetails> Notes { get; set; } = new List<NoteDetails>();
    }

    // What the host is asked to show in its replayer (or setup wizard): hand texts and the note they belong to.
    public class ReplayerRequestEventArgs : EventArgs
    {
        public List<string> Hands { get; set; }
        public Hand Hand { get; set; }
        public List<NoteDetails> Notes { get; set; }
        public bool IsHandled { get; set; }
    }
}

namespace DorbeRex.Business.Popups
{
    // One note for the live report.
    public class CaddyReportEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
        public NoteDetails Note { get; set; }
        public string PlayerName { get; set; }
    }
}

namespace DorbeRex.Business.ColorCoding
{
    // The colour definition a player falls under (null when none fits).
    public class ColorCodeArgs : EventArgs
    {
        public ColorDefinition ColorCode { get; set; }
        public int PlayerID { get; set; }
        public string PlayerName { get; set; }
        public string DatabaseName { get; set; }
    }
}

namespace RennoRio.Business
{
    public class HandReadyEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
    }
}
