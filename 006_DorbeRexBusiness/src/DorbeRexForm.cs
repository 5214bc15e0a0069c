/*
 * Defines two event-argument containers, each a plain holder of mutable values with defaults set
 * in its constructor: one pairs a note with an image file name, and the other carries a file name,
 * a file type and a success flag. Nothing here acts on the values; whoever creates or receives an
 * instance reads and writes them through the properties.
 */
namespace DorbeRex.Business
{
    using RennoRio.Business;
    using System;

    /// <summary>
    /// Derives from EventArgs, so it fits the standard sender-plus-arguments event pattern.
    /// </summary>
    public class NoteImageRequestedEventArgs : EventArgs
    {
        private NoteDetails note;
        private string imageFileName;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NoteImageRequestedEventArgs()
        {
            // Starts with no note and an empty file name rather than null, so reading
            // ImageFileName on a fresh instance gives "" and not null.
            this.note = null;
            this.imageFileName = "";
        }

        /// <summary>
        /// Returns whatever was last assigned, including null, with no check.
        /// </summary>
        public NoteDetails Note
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.note;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.note = value;
            }
        }

        public string ImageFileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.imageFileName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.imageFileName = value;
            }
        }
    }

    /// <summary>
    /// Also an EventArgs subclass, and every property has a public setter, so a receiver can write
    /// results back into the same object.
    /// </summary>
    public class RequestHUDExportFileImport : EventArgs
    {
        private string fileName;
        /// <summary>
        /// Not set in the constructor, so it starts false until assigned.
        /// </summary>
        private bool isSuccess;
        private NCtoHMFileType fileType;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RequestHUDExportFileImport()
        {
            this.fileName = "";
            // FastTrak is the type reported when the creator assigns none.
            this.fileType = NCtoHMFileType.FastTrak;
        }

        public string FileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.fileName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.fileName = value;
            }
        }

        public bool IsSuccess
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.isSuccess;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.isSuccess = value;
            }
        }

        /// <summary>
        /// Accepts any value of the enum type without validation.
        /// </summary>
        public NCtoHMFileType FileType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.fileType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.fileType = value;
            }
        }
    }
}
