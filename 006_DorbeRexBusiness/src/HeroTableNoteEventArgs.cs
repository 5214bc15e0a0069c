/*
 * Event data pairing a table name with a note and the hero player at that table, passed to
 * handlers through EventArgs.
 */
using System;
using RennoRio.Business;

namespace DorbeRex.Business
{
    public class HeroTableNoteEventArgs : EventArgs
    {
        #region properties

        public string TableName { get; set; }

        public NoteDetails Note { get; set; }

        public TablePlayer HeroPlayer { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// Stores arguments as given without null checks; public setters let handlers replace them
        /// later.
        /// </summary>
        public HeroTableNoteEventArgs(string tableName, NoteDetails note, TablePlayer heroPlayer)
        {
            this.TableName = tableName;
            this.Note = note;
            this.HeroPlayer = heroPlayer;
        }

        #endregion
    }
}
