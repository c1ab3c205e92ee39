/*
 * Builds a screen message from an optional title paragraph plus a list of styled note paragraphs,
 * and renders both to plain text. Notes live in a NotesCollection, whose ToString joins them with
 * newlines. The styling setters work by index over existing notes, so SetMessages, AddNote or a
 * constructor must create the notes first.
 */
using System.Collections.Generic;
using System.Text;

namespace Torritix.PrintStand.Mobile.Domain
{
    public class NotesCollection : List<NoteParagraph>
    {
        public NotesCollection() : base()
        {
        }

        public override string ToString()
        {
            // Each paragraph renders through NoteParagraph.ToString, so a paragraph with null text
            // joins as an empty line.
            return string.Join("\n", this);
        }
    }

    /// <summary>
    /// Holds a message about the state of the application.
    /// </summary>
    public class ScreenMessage
	{

        /// <summary>
        /// Never null, since the constructors and the Notes setter only fill or replace it.
        /// </summary>
        private NotesCollection notes = new NotesCollection();
        /// <summary>
        /// The title paragraph is created even for a null title. When messages is given, the four
        /// style lists must be non-null and at least as long as messages, because each is read at
        /// the same index.
        /// </summary>
        public ScreenMessage(string title = null, List<string> messages = null, List<NoteParagraphFontSize> fontSizes = null, List<bool> boldStatus = null, List<bool> italicStatus = null, List<bool> underlineStatus = null)
        {
            Title = new NoteParagraph(title, NoteParagraphFontSize.Title);
            if(messages != null)
            {
                for(int index = 0; index < messages.Count; index++)
                {
                    Notes.Add(new NoteParagraph(messages[index], fontSizes[index], boldStatus[index], italicStatus[index], underlineStatus[index]));
                }
            }
        }

        public ScreenMessage(List<NoteParagraph> paragraphs)
        {
            Title = null;
            // A null paragraphs list makes AddRange throw ArgumentNullException.
            notes.AddRange(paragraphs);
        }

        public NoteParagraph Title { get; set; }

        public List<NoteParagraph> Notes
        {
            get
            {
                return notes;
            }
            // Copies the items into a new collection, so later changes to the caller's list do not
            // reach this message; the getter returns the live collection.
            set
            {
                notes = new NotesCollection();
                notes.AddRange(value);
            }
        }
        public void SetTitle(string title)
        {
            Title = new NoteParagraph(title, NoteParagraphFontSize.Title);
        }
        /// <summary>
        /// Replaces all notes with default-style paragraphs, one per message.
        /// </summary>
        public void SetMessages(params string[] messages)
        {
            notes.Clear();
            foreach (var message in messages)
            {
                notes.Add(new NoteParagraph(message));
            }
        }

        /// <summary>
        /// Sets flags on the leading notes in order. An array longer than the note count throws
        /// ArgumentOutOfRangeException, and a shorter one leaves the rest unchanged. SetItalic,
        /// SetUnderline and SetFontSize follow the same rule.
        /// </summary>
        public void SetBold(params bool[] isBold)
        {
            for (int index = 0; index < isBold.Length; index++)
            {
                notes[index].IsBold = isBold[index];
            }
        }

        public void SetItalic(params bool[] isItalic)
        {
            for (int index = 0; index < isItalic.Length; index++)
            {
                notes[index].IsItalic = isItalic[index];
            }
        }

        public void SetUnderline(params bool[] underlineStatus)
        {
            for (int index = 0; index < underlineStatus.Length; index++)
            {
                notes[index].IsUnderline = underlineStatus[index];
            }
        }

        public void SetFontSize(params NoteParagraphFontSize[] fontSizes)
        {
            for (int index = 0; index < fontSizes.Length; index++)
            {
                notes[index].FontSize = fontSizes[index];
            }
        }

        public void AddNote(string text, NoteParagraphFontSize fontSize = NoteParagraphFontSize.Normal, bool isBold = false, bool isItalic = false, bool isUnderline = false)
        {
            notes.Add(new NoteParagraph(text, fontSize, isBold, isItalic, isUnderline));
        }

		/// <summary>
		/// Every line ends with a newline, the last one included: title "Error" with notes "A" and
		/// "B" gives "Error\nA\nB\n". A title with empty text is skipped.
		/// </summary>
		public override string ToString ()
		{
			StringBuilder sb = new StringBuilder ();

			if (Title != null && !string.IsNullOrEmpty (Title.Text)) {
				sb.Append (Title.Text + "\n");
			}

			foreach (var note in Notes) {
				sb.Append (note.Text + "\n");
			}

			return sb.ToString ();
		}

        /// <summary>
        /// Returns the same plain text as ToString, with no markup added.
        /// </summary>
        public string ToHtmlString()
        {
            return ToString();
        }
    }

    public class NoteParagraph
    {
        public NoteParagraph(string text, NoteParagraphFontSize fontSize = NoteParagraphFontSize.Normal, bool isBold = false, bool isItalic = false, bool isUnderline = false)
        {
            Text = text;
            FontSize = fontSize;
            IsBold = isBold;
            IsItalic = isItalic;
            IsUnderline = isUnderline;
        }

        public string Text { get; set; }

        public NoteParagraphFontSize FontSize { get; set; }

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        public bool IsUnderline { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Text) ? string.Empty : Text;
        }

        public string ToHtmlString()
        {
            return ToString();
        }
    }
}
