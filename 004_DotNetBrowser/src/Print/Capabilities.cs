using System.Collections.Generic;

namespace DotNetBrowser.Print
{
    /// <summary>Printing system and printer capabilities.</summary>
    public sealed class Capabilities
    {
        /// <summary>
        /// If <c>true</c>, then the printer supports collation of multiple printed copies of each page.
        /// Collation is usually used to retain the assembly order of each page in a document printed with multiple copies.
        /// For example, in a collated print of 2 copies of a 2-page document, the printer will print page 1 and page 2 to specification (color, margins, paper size, and so forth)
        /// and then print an additional copy of page 1 and page 2 if <b>Copies</b> is set to 2. 
        /// </summary>
        public bool CanCollate { get; }

        /// <summary>Valid colors that a color printer can print. <see cref="ColorModels">Color.Unset</see> if printer is
        /// monochrome.</summary>
        public IReadOnlyList<ColorModel> ColorModels { get; }

        /// <summary>Maximum number of copies that the printer can create of each page.</summary>
        public int MaxCopies { get; }

        /// <summary>
        ///  A list of <see cref="PaperSize"/> which specifies the paper sizes that the printer supports.
        /// </summary>
        /// <remarks>
        /// Setting an illegal <see cref="PaperSize"/> will cause the default to be that of the printer;
        /// no arguments will be validated.
        /// </remarks>
        public IReadOnlyCollection<PaperSize> PaperSizes { get; }

        /// <summary>
        /// A list of one-sided or two-sided page modes supported by the printer.
        /// </summary>
        public IReadOnlyCollection<DuplexMode> DuplexModes { get; }

        /// <summary>
        /// The lists are stored by reference, not copied, so they must not change after they are
        /// handed over. A monochrome printer is reported through the color model list instead of an
        /// empty list.
        /// </summary>
        internal Capabilities(
            bool canCollate,
            IReadOnlyList<ColorModel> colorModels,
            int maxCopies,
            IReadOnlyCollection<DuplexMode> duplexModes,
            IReadOnlyCollection<PaperSize> paperSizes)
        {
            // Every value is stored as given; nothing checks MaxCopies or the lists for null.
            CanCollate = canCollate;
            ColorModels = colorModels;
            MaxCopies = maxCopies;
            DuplexModes = duplexModes;
            PaperSizes = paperSizes;
        }
    }
}
