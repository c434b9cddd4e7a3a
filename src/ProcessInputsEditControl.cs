using System.Collections.Concurrent;

namespace MyVision.Forms.Pages
{
    public partial class ProcessInputsEditControl : UserControl
    {
        /// <summary>
        /// Maps a name to a list of pairs, one pair per mapped input.
        /// </summary>
        public ConcurrentDictionary<string, List<Tuple<string, string>>> dicInputsMapping { get; set; }
        /// <summary>
        /// Maps a name to the outputs it provides.
        /// </summary>
        public ConcurrentDictionary<string, List<string>> dicOutputsMapping { get; set; }

        public Label lblInput;
        public Label lblOutput;

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
