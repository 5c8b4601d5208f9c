// Stand-in for Word for runs under Mono: a document in its window. The window shows the add-in's
// ribbon buttons, its task panes at the top and the text below; the text box's selection is
// Word's Selection and its lines are the document's paragraphs.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    public class DocumentWindow : Form, Word.Document, Word.Window
    {
        private readonly WordApplication word;
        private readonly ToolStrip ribbon = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        public readonly TextBox Body = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, HideSelection = false, Font = new Font(FontFamily.GenericSansSerif, 11f) };

        public DocumentWindow(WordApplication word, string fullName, string text)
        {
            this.word = word;
            FullName = fullName;
            Text = Path.GetFileName(fullName) + " - Word (stand-in)";
            ClientSize = new Size(1100, 600);
            Body.Text = text;
            Body.Select(0, 0);
            Selection = new TextSelection(Body);
            Paragraphs = new TextParagraphs(Body);
            word.RibbonButtons.ForEach(AddRibbonButton);
            Controls.Add(Body);
            Controls.Add(ribbon);
            Activated += (s, e) => word.Activate(this);
        }

        public string FullName { get; }
        public Word.Paragraphs Paragraphs { get; }
        public Word.Selection Selection { get; }

        internal void AddRibbonButton(RibbonButton button)
        {
            var item = new ToolStripButton(button.Label);
            item.Click += (s, e) => word.Click(button);
            ribbon.Items.Add(item);
        }

        /// <summary>A task pane's frame goes at the top, below the ribbon and above the text.</summary>
        internal void AddPane(Control frame)
        {
            Controls.Add(frame);
            Body.BringToFront();
            ribbon.SendToBack();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && word.BeforeClose(this))
            {
                e.Cancel = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            word.Closed(this);
        }
    }

    public class TextSelection : Word.Selection
    {
        private readonly TextBox box;

        public TextSelection(TextBox box)
        {
            this.box = box;
        }

        public string Text
        {
            get { return box.SelectedText; }
            set { box.SelectedText = value; }
        }
    }

    /// <summary>Word's paragraphs are 1-based and each one's text ends with its paragraph mark, "\r".</summary>
    public class TextParagraphs : Word.Paragraphs
    {
        private readonly TextBox box;

        public TextParagraphs(TextBox box)
        {
            this.box = box;
        }

        public int Count => box.Lines.Length;

        public Word.Paragraph this[int Index] => new TextParagraph(box.Lines[Index - 1] + "\r");

        public System.Collections.IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
            {
                yield return this[i];
            }
        }
    }

    public class TextParagraph : Word.Paragraph, Word.Range
    {
        public TextParagraph(string text)
        {
            Text = text;
        }

        public Word.Range Range => this;
        public string Text { get; set; }
    }
}
