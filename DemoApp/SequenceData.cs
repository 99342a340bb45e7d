using System;

namespace DemoApp
{
    /// <summary>
    /// One existing transaction as listed in EvsavoUpdate's combo box.
    /// </summary>
    public class SequenceData
    {
        public String SequenceName { get; set; }
        public String SequenceID { get; set; }

        /// <summary>
        /// The combo box shows items by this text.
        /// </summary>
        public override string ToString()
        {
            return SequenceName;
        }
    }
}
