using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Print
{
    /// <summary>Representation of a paper size in microns.</summary>
    public sealed class PaperSize
    {
        /// <summary>
        /// Sizes are stored as whole microns. For example, 8.5 in × 25400 = 215900 and 210 mm ×
        /// 1000 = 210000.
        /// </summary>
        internal const int MicronsPerInch = 25400;
        internal const int MicronsPerMillimeter = 1000;


        /// <summary>
        /// Registry of the built-in sizes that Of searches before creating a custom one. Entries
        /// are appended in declaration order by the constructor, so any static field used from the
        /// constructor must be declared above this list. A size that is not custom is never
        /// removed.
        /// </summary>
        private static readonly LinkedList<PaperSize> Instances = new LinkedList<PaperSize>();

        #region North American Paper Sizes

        /// <summary>North American size 5 x 7 in.</summary>
        public static readonly PaperSize Na5X7 = new PaperSize(5f, 7f, Unit.Inches, "5x7");

        /// <summary>North American size 6 x 9 in.</summary>
        public static readonly PaperSize Na6X9 = new PaperSize(6f, 9f, Unit.Inches, "6x9");

        /// <summary>North American size 7 x 9 in.</summary>
        public static readonly PaperSize Na7X9 = new PaperSize(7f, 9f, Unit.Inches, "7x9");

        /// <summary>North American size 9 x 11 in.</summary>
        public static readonly PaperSize Na9X11 = new PaperSize(9f, 11f, Unit.Inches, "9x11");

        /// <summary>North American size 10 x 11 in.</summary>
        public static readonly PaperSize Na10X11 = new PaperSize(10f, 11f, Unit.Inches, "10x11");

        /// <summary>North American size 10 x 13 in.</summary>
        public static readonly PaperSize Na10X13 = new PaperSize(10f, 13f, Unit.Inches, "10x13");

        /// <summary>North American size 10 x 14 in.</summary>
        public static readonly PaperSize Na10X14 = new PaperSize(10f, 14f, Unit.Inches, "10x14");

        /// <summary>North American size 10 x 15 in.</summary>
        public static readonly PaperSize Na10X15 = new PaperSize(10f, 15f, Unit.Inches, "10x15");

        /// <summary>North American size 11 x 12 in.</summary>
        public static readonly PaperSize Na11X12 = new PaperSize(11f, 12f, Unit.Inches, "11x12");

        /// <summary>North American size 11 x 15 in.</summary>
        public static readonly PaperSize Na11X15 = new PaperSize(11f, 15f, Unit.Inches, "11x15");

        /// <summary>North American size 12 x 19 in.</summary>
        public static readonly PaperSize Na12X19 = new PaperSize(12f, 19f, Unit.Inches, "12x19");

        /// <summary>North American size 3 x 5 index card.</summary>
        public static readonly PaperSize NaIndex3X5 = new PaperSize(3f, 5f, Unit.Inches, "Index 3x5");

        /// <summary>North American size 4 x 6 index card.</summary>
        public static readonly PaperSize NaIndex4X6 = new PaperSize(4f, 6f, Unit.Inches, "Index 4x6");

        /// <summary>North American size 6 x 8 index card.</summary>
        public static readonly PaperSize NaIndex4X6Ext = new PaperSize(6f, 8f, Unit.Inches, "Index 4x6 ext");

        /// <summary>North American size 5 x 8 index card.</summary>
        public static readonly PaperSize NaIndex5X8 = new PaperSize(5f, 8f, Unit.Inches, "Index 5x8");

        /// <summary>No 9 envelope. 3 7/8 x 8 7/8 in.</summary>
        public static readonly PaperSize NaNumber9 = new PaperSize(3.875f, 8.875f, Unit.Inches, "Envelope #9");

        /// <summary>No 10 envelope. 4 1/8 x 9 1/2 in.</summary>
        public static readonly PaperSize NaNumber10 = new PaperSize(4.125f, 9.5f, Unit.Inches, "Envelope #10");

        /// <summary>No 11 envelope. 4 1/2 x 10 3/8 in.</summary>
        public static readonly PaperSize NaNumber11 = new PaperSize(4.5f, 10.375f, Unit.Inches, "Envelope #11");

        /// <summary>No 12 envelope. 4 3/4 x 11 in.</summary>
        public static readonly PaperSize NaNumber12 = new PaperSize(4.75f, 11f, Unit.Inches, "Envelope #12");

        /// <summary>No 14 envelope. 5 x 11 1/2 in.</summary>
        public static readonly PaperSize NaNumber14 = new PaperSize(5f, 11.5f, Unit.Inches, "Envelope #14");

        /// <summary>Personal envelope. 3 5/8 x 6 1/2 in.</summary>
        public static readonly PaperSize NaPersonal = new PaperSize(3.625f, 6.5f, Unit.Inches, "Personal");

        /// <summary>Monarch envelope. 3 7/8 x 7 1/2 in.</summary>
        public static readonly PaperSize NaMonarch = new PaperSize(3.875f, 7.5f, Unit.Inches, "Monarch");

        /// <summary>Invoice. 5 1/2 x 8 1/2 in.</summary>
        public static readonly PaperSize NaInvoice = new PaperSize(5.5f, 8.5f, Unit.Inches, "Invoice");

        /// <summary>Exec. 7 1/4 x 10 1/2 in.</summary>
        public static readonly PaperSize NaExecutive = new PaperSize(7.25f, 10.5f, Unit.Inches, "Executive");

        /// <summary>Government Letter. 8 x 10 in.</summary>
        public static readonly PaperSize NaGovtLetter = new PaperSize(8f, 10f, Unit.Inches, "Government Letter");

        /// <summary>Government Legal 8 x 13 in.</summary>
        public static readonly PaperSize NaGovtLegal = new PaperSize(8f, 13f, Unit.Inches, "Government Legal");

        /// <summary>Quarto. 8.5 x 10.83 in.</summary>
        public static readonly PaperSize NaQuarto = new PaperSize(8.5f, 10.83f, Unit.Inches, "Quarto");

        /// <summary>Letter. 8 1/2 x 11 in.</summary>
        public static readonly PaperSize NaLetter = new PaperSize(8.5f, 11f, Unit.Inches, "Letter");

        /// <summary>Letter Plus. 8.5 x 12.69 in</summary>
        public static readonly PaperSize NaLetterPlus = new PaperSize(8.5f, 12.69f, Unit.Inches, "Letter plus");

        /// <summary>Letter Extra. 9.5 x 12 in.</summary>
        public static readonly PaperSize NaLetterExtra = new PaperSize(9.5f, 12f, Unit.Inches, "Letter extra");

        /// <summary>Legal. 8 1/2 x 14 in.</summary>
        public static readonly PaperSize NaLegal = new PaperSize(8.5f, 14f, Unit.Inches, "Legal");

        /// <summary>Legal Extra. 9.5 x 15 in.</summary>
        public static readonly PaperSize NaLegalExtra = new PaperSize(9.5f, 15f, Unit.Inches, "Legal extra");


        /// <summary>FanFold European. 8.5 x 12 in.</summary>
        public static readonly PaperSize NaFanfoldEur = new PaperSize(8.5f, 12f, Unit.Inches, "FanFold European");

        /// <summary>FanFold German Legal. 8.5 x 13 in.</summary>
        public static readonly PaperSize NaFoolscap = new PaperSize(8.5f, 13f, Unit.Inches, "FanFold German Legal");

        /// <summary>FanFold (US Std). 14 7/8 x 11 in.</summary>
        public static readonly PaperSize NaFanfoldUs = new PaperSize(11, 14.875f, Unit.Inches,"FanFold US");

        /// <summary>Super A, 8.94 x 14 in.</summary>
        public static readonly PaperSize NaSuperA = new PaperSize(8.94f, 14f, Unit.Inches, "Super A");

        /// <summary>Super B. 13 x 19 in.</summary>
        public static readonly PaperSize NaSuperB = new PaperSize(13f, 19f, Unit.Inches, "Super B");

        /// <summary>A2. 4 3/8 x 5 3/4 in.</summary>
        public static readonly PaperSize NaA2 = new PaperSize(4.375f, 5.75f, Unit.Inches, "A2");

        /// <summary>EIA Arch A. 9 x 12 in.</summary>
        public static readonly PaperSize NaArchA = new PaperSize(9f, 12f, Unit.Inches, "Arch A");

        /// <summary>EIA Arch B. 12 x 18 in.</summary>
        public static readonly PaperSize NaArchB = new PaperSize(12f, 18f, Unit.Inches, "Arch B");

        /// <summary>EIA Arch C. 18 x 24 in.</summary>
        public static readonly PaperSize NaArchC = new PaperSize(18f, 24f, Unit.Inches, "Arch C");

        /// <summary>EIA Arch D. 24 x 36 in.</summary>
        public static readonly PaperSize NaArchD = new PaperSize(24f, 36f, Unit.Inches, "Arch D");

        /// <summary>EIA Arch E. 36 x 48 in.</summary>
        public static readonly PaperSize NaArchE = new PaperSize(36f, 48f, Unit.Inches, "Arch E");

        /// <summary>C. 17 x 22 in.</summary>
        public static readonly PaperSize NaC = new PaperSize(17f, 22f, Unit.Inches, "C");

        /// <summary>C5 Envelope. 6.5 x 9.5 in.</summary>
        public static readonly PaperSize NaC5 = new PaperSize(6.5f, 9.5f, Unit.Inches, "C5");

        /// <summary>D. 22 x 34 in.</summary>
        public static readonly PaperSize NaD = new PaperSize(22f, 34f, Unit.Inches, "D");

        /// <summary>E. 34 x 44 in.</summary>
        public static readonly PaperSize NaE = new PaperSize(34f, 44f, Unit.Inches, "E");

        /// <summary>F. 44 x 68 in.</summary>
        public static readonly PaperSize NaF = new PaperSize(44f, 68f, Unit.Inches, "F");

        /// <summary> EDP (11 x 14 in.) </summary>
        public static readonly PaperSize NaEdp = new PaperSize(11f, 14f, Unit.Inches, "EDP");

        /// <summary> European EDP (12 x 14 in.) </summary>
        public static readonly PaperSize NaEurEdp = new PaperSize(12f, 14f, Unit.Inches, "European EDP");

        /// <summary> Ledger or Tabloid (11 x 17 in.) </summary>
        public static readonly PaperSize NaLedger = new PaperSize(11f, 17f, Unit.Inches, "Tabloid");

        /// <summary> B-plus (12 x 19.17 in.) </summary>
        public static readonly PaperSize NaBPlus = new PaperSize(12f, 19.17f, Unit.Inches, "B-plus");

        /// <summary>ASME F (28 x 40 in.).</summary>
        public static readonly PaperSize NaAsmeF = new PaperSize(28f, 40f, Unit.Inches, "ASME F");

        /// <summary>30 x 42 in.</summary>
        public static readonly PaperSize NaWideFormat = new PaperSize(30f, 42f, Unit.Inches, "Wide format");

        #endregion North American Paper Sizes

        #region Chinese Paper Sizes

        /// <summary>PRC 1 (Envelope), 102 mm x 165mm.</summary>
        public static readonly PaperSize Prc1 = new PaperSize(102f, 165f, Unit.Millimeters, "prc1 Envelope");

        /// <summary>PRC 2 (Envelope), 102 mm x 176mm.</summary>
        public static readonly PaperSize Prc2 = new PaperSize(102f, 176f, Unit.Millimeters, "prc2 Envelope");

        /// <summary>PRC 3 (Envelope), 125 mm x 176mm.</summary>
        public static readonly PaperSize Prc3 = new PaperSize(125f, 176f, Unit.Millimeters, "prc3 Envelope");

        /// <summary>PRC 4 (Envelope), 110 mm x 208mm.</summary>
        public static readonly PaperSize Prc4 = new PaperSize(110f, 208f, Unit.Millimeters, "prc4 Envelope");

        /// <summary> PRC 5 (Envelope), 110 mm x 220mm.</summary>
        public static readonly PaperSize Prc5 = new PaperSize(110f, 220f, Unit.Millimeters, "prc5 Envelope");

        /// <summary> PRC 6 (Envelope), 120 mm x 230mm.</summary>
        public static readonly PaperSize Prc6 = new PaperSize(120f, 230f, Unit.Millimeters, "prc6 Envelope");

        /// <summary> PRC 7 (Envelope), 160 mm x 230mm.</summary>
        public static readonly PaperSize Prc7 = new PaperSize(160f, 230f, Unit.Millimeters, "prc7 Envelope");

        /// <summary> PRC 8 (Envelope), 120 mm x 309mm.</summary>
        public static readonly PaperSize Prc8 = new PaperSize(120f, 309f, Unit.Millimeters, "prc8 Envelope");

        /// <summary> PRC 10 (Envelope), 324 mm x 458 mm</summary>
        public static readonly PaperSize Prc10 = new PaperSize(324f, 458f, Unit.Millimeters, "prc10 Envelope");

        /// <summary>PRC 16K, 146 mm x 215 mm</summary>
        public static readonly PaperSize Prc16K = new PaperSize(146f, 215f, Unit.Millimeters, "prc 16k");

        /// <summary>PRC 32k, 97 mm x 151 mm</summary>
        public static readonly PaperSize Prc32K = new PaperSize(97f, 151f, Unit.Millimeters, "prc 32K");

        /// <summary> ROC (Taiwan) 8K, 10.75 in x 15.5 in.</summary>
        public static readonly PaperSize Roc8K = new PaperSize(10.75f, 15.5f, Unit.Inches, "ROC 8K");

        /// <summary>ROC (Taiwan) 16K, 7.75 in x 10.75 in.</summary>
        public static readonly PaperSize Roc16K = new PaperSize(7.75f, 10.75f, Unit.Inches, "ROC 16K");

        #endregion Chinese Paper Sizes

        #region Japanese Paper Sizes

        /// <summary>OfficioMex (Juuro-ku-kai), 198 mm x 275 mm.</summary>
        public static readonly PaperSize OmJuuroKuKai = new PaperSize(198f, 275f, Unit.Millimeters, "Juuro-ku-kai");

        /// <summary>Pa-kai (Pa-kai, 267 mm x 389 mm.</summary>
        public static readonly PaperSize OmPaKai = new PaperSize(267f, 389f, Unit.Millimeters, "Pa-kai");

        /// <summary>Dai-pa-kai 275 mm x 395 mm.</summary>
        public static readonly PaperSize OmDaiPaKai = new PaperSize(275f, 395f, Unit.Millimeters, "Dai-pa-kai");

        #endregion Japanese Paper Sizes

        #region ISO Paper Sizes

        /// <summary>ISO A0, 841 mm x 1189 mm.</summary>
        public static readonly PaperSize IsoA0 = new PaperSize(841f, 1189f, Unit.Millimeters, "A0");

        /// <summary>ISO A1, 594 mm x 841 mm.</summary>
        public static readonly PaperSize IsoA1 = new PaperSize(594f, 841f, Unit.Millimeters, "A1");

        /// <summary>ISO A2, 420 mm x 594 mm.</summary>
        public static readonly PaperSize IsoA2 = new PaperSize(420f, 594f, Unit.Millimeters, "A2");

        /// <summary>ISO A3, 297 mm x 420 mm.</summary>
        public static readonly PaperSize IsoA3 = new PaperSize(297f, 420f, Unit.Millimeters, "A3");

        /// <summary>ISO 3 Extra, 322 mm x 445 mm.</summary>
        public static readonly PaperSize IsoA3Extra = new PaperSize(322f, 445f, Unit.Millimeters, "A3 Extra");

        /// <summary>ISO A4, 210 mm x 297 mm.</summary>
        public static readonly PaperSize IsoA4 = new PaperSize(210f, 297f, Unit.Millimeters, "A4");

        /// <summary>ISO A4 Tabloid, 225 mm x 297 mm.</summary>
        public static readonly PaperSize IsoA4Tab = new PaperSize(225f, 297f, Unit.Millimeters, "A4 Tab");

        /// <summary>ISO A4 Extra, 235 mm x 322 mm.</summary>
        public static readonly PaperSize IsoA4Extra = new PaperSize(235f, 322f, Unit.Millimeters, "A4 Extra");

        /// <summary>ISO A5, 148 mm x 210 mm.</summary>
        public static readonly PaperSize IsoA5 = new PaperSize(148f, 210f, Unit.Millimeters, "A5");

        /// <summary>ISO A5 Extra, 174 mm x 235 mm.</summary>
        public static readonly PaperSize IsoA5Extra = new PaperSize(174f, 235f, Unit.Millimeters, "A5 Extra");

        /// <summary>ISO A6, 105 mm x 148 mm.</summary>
        public static readonly PaperSize IsoA6 = new PaperSize(105f, 148f, Unit.Millimeters, "A6");

        /// <summary>ISO A7, 74 mm x 105 mm.</summary>
        public static readonly PaperSize IsoA7 = new PaperSize(74f, 105f, Unit.Millimeters, "A7");

        /// <summary>ISO A8, 52 mm x 74 mm.</summary>
        public static readonly PaperSize IsoA8 = new PaperSize(52f, 74f, Unit.Millimeters, "A8");

        /// <summary>ISO A9, 37 mm x 52 mm.</summary>
        public static readonly PaperSize IsoA9 = new PaperSize(37f, 52f, Unit.Millimeters, "A9");

        /// <summary>ISO A10, 26 mm x 37 mm.</summary>
        public static readonly PaperSize IsoA10 = new PaperSize(26f, 37f, Unit.Millimeters, "A10");

        /// <summary>ISO A4 x 3, 297 mm x 630 mm.</summary>
        public static readonly PaperSize IsoA4X3 = new PaperSize(297f, 630f, Unit.Millimeters, "A4x3");

        /// <summary>ISO A4 x 4, 297 mm x 841 mm.</summary>
        public static readonly PaperSize IsoA4X4 = new PaperSize(297f, 841f, Unit.Millimeters, "A4x4");

        /// <summary>ISO A4 x 5, 297 mm x 1051 mm.</summary>
        public static readonly PaperSize IsoA4X5 = new PaperSize(297f, 1051f, Unit.Millimeters, "A4x5");

        /// <summary>ISO A4 x 6, 297 mm x 1261 mm.</summary>
        public static readonly PaperSize IsoA4X6 = new PaperSize(297f, 1261f, Unit.Millimeters, "A4x6");

        /// <summary>ISO A4 x 7, 297 mm x 1471 mm.</summary>
        public static readonly PaperSize IsoA4X7 = new PaperSize(297f, 1471f, Unit.Millimeters, "A4x7");

        /// <summary>ISO A4 x 8, 297 mm x 1682 mm.</summary>
        public static readonly PaperSize IsoA4X8 = new PaperSize(297f, 1682f, Unit.Millimeters, "A4x8");

        /// <summary>ISO A4 x 9, 297 mm x 1892 mm.</summary>
        public static readonly PaperSize IsoA4X9 = new PaperSize(297f, 1892f, Unit.Millimeters, "A4x9");

        /// <summary>ISO A3 x 3, 420 mm x 891 mm.</summary>
        public static readonly PaperSize IsoA3X3 = new PaperSize(420f, 891f, Unit.Millimeters, "A3x3");

        /// <summary>ISO A3 x 4, 420 mm x 1189 mm.</summary>
        public static readonly PaperSize IsoA3X4 = new PaperSize(420f, 1189f, Unit.Millimeters, "A3x4");

        /// <summary>ISO A3 x 5, 420 mm x 1486 mm.</summary>
        public static readonly PaperSize IsoA3X5 = new PaperSize(420f, 1486f, Unit.Millimeters, "A3x5");

        /// <summary>ISO A3 x 6, 420 mm x 1783 mm.</summary>
        public static readonly PaperSize IsoA3X6 = new PaperSize(420f, 1783f, Unit.Millimeters, "A3x6");

        /// <summary>ISO A3 x 7, 420 mm x 2080 mm.</summary>
        public static readonly PaperSize IsoA3X7 = new PaperSize(420f, 2080f, Unit.Millimeters, "A3x7");

        /// <summary>ISO A2 x 3, 594 mm x 1261 mm.</summary>
        public static readonly PaperSize IsoA2X3 = new PaperSize(594f, 1261f, Unit.Millimeters, "A2x3");

        /// <summary>ISO A2 x 4, 594 mm x 1682 mm.</summary>
        public static readonly PaperSize IsoA2X4 = new PaperSize(594f, 1682f, Unit.Millimeters, "A2x4");

        /// <summary>ISO A2 x 5, 594 mm x 2102 mm.</summary>
        public static readonly PaperSize IsoA2X5 = new PaperSize(594f, 2102f, Unit.Millimeters, "A2x5");

        /// <summary>ISO A1 x 3, 841 mm x 1783 mm.</summary>
        public static readonly PaperSize IsoA1X3 = new PaperSize(841f, 1783f, Unit.Millimeters, "A1x3");

        /// <summary>ISO A1 x 4, 841 mm x 2378 mm.</summary>
        public static readonly PaperSize IsoA1X4 = new PaperSize(841f, 2378f, Unit.Millimeters, "A1x4");

        /// <summary>ISO 2A0, 1189 mm x 1682 mm.</summary>
        public static readonly PaperSize Iso2A0 = new PaperSize(1189f, 1682f, Unit.Millimeters, "2A0");

        /// <summary>ISO A0 x 3, 1189 mm x 2523 mm.</summary>
        public static readonly PaperSize IsoA0X3 = new PaperSize(1189f, 2523f, Unit.Millimeters, "A0x3");

        /// <summary>ISO B0, 1000 mm x 1414 mm.</summary>
        public static readonly PaperSize IsoB0 = new PaperSize(1000, 1414, Unit.Millimeters, "B0");

        /// <summary>ISO B1, 707 mm x 1000 mm.</summary>
        public static readonly PaperSize IsoB1 = new PaperSize(707, 1000, Unit.Millimeters, "B1");

        /// <summary>ISO B2, 500 mm x 707 mm.</summary>
        public static readonly PaperSize IsoB2 = new PaperSize(500, 707, Unit.Millimeters, "B2");

        /// <summary>ISO B3, 353 mm x 500 mm.</summary>
        public static readonly PaperSize IsoB3 = new PaperSize(353, 500, Unit.Millimeters, "B3");

        /// <summary>ISO B4, 250 mm x 353 mm.</summary>
        public static readonly PaperSize IsoB4 = new PaperSize(250, 353, Unit.Millimeters, "B4");

        /// <summary>ISO B5, 176 mm x 250 mm.</summary>
        public static readonly PaperSize IsoB5 = new PaperSize(176, 250, Unit.Millimeters, "B5");

        /// <summary>ISO B5 Extra, 201 mm x 276 mm.</summary>
        public static readonly PaperSize IsoB5Extra = new PaperSize(201, 276, Unit.Millimeters, "B5 Extra");

        /// <summary>ISO B6, 125 mm x 176 mm.</summary>
        public static readonly PaperSize IsoB6 = new PaperSize(125, 176, Unit.Millimeters, "B6");

        /// <summary>ISO B6/C4, 125 mm x 324 mm.</summary>
        public static readonly PaperSize IsoB6C4 = new PaperSize(125, 324, Unit.Millimeters, "B6C4");

        /// <summary>ISO B7, 88 mm x 125 mm.</summary>
        public static readonly PaperSize IsoB7 = new PaperSize(88, 125, Unit.Millimeters, "B7");

        /// <summary>ISO B8, 62 mm x 88 mm.</summary>
        public static readonly PaperSize IsoB8 = new PaperSize(62, 88, Unit.Millimeters, "B8");

        /// <summary>ISO B9, 44 mm x 62 mm.</summary>
        public static readonly PaperSize IsoB9 = new PaperSize(44, 62, Unit.Millimeters, "B9");

        /// <summary>ISO B10, 31 mm x 44 mm.</summary>
        public static readonly PaperSize IsoB10 = new PaperSize(31, 44, Unit.Millimeters, "B10");

        /// <summary>ISO C0, 917 mm x 1297 mm.</summary>
        public static readonly PaperSize IsoC0 = new PaperSize(917, 1297, Unit.Millimeters, "C0");

        /// <summary>ISO C1, 648 mm x 917 mm.</summary>
        public static readonly PaperSize IsoC1 = new PaperSize(648, 917, Unit.Millimeters, "C1");

        /// <summary>ISO C2, 458 mm x 648 mm.</summary>
        public static readonly PaperSize IsoC2 = new PaperSize(458, 648, Unit.Millimeters, "C2");

        /// <summary>ISO C3, 324 mm x 458 mm.</summary>
        public static readonly PaperSize IsoC3 = new PaperSize(324, 458, Unit.Millimeters, "C3");

        /// <summary>ISO C4, 229 mm x 324 mm.</summary>
        public static readonly PaperSize IsoC4 = new PaperSize(229, 324, Unit.Millimeters, "C4");

        /// <summary>ISO C5, 162 mm x 229 mm.</summary>
        public static readonly PaperSize IsoC5 = new PaperSize(162, 229, Unit.Millimeters, "C5");

        /// <summary>ISO C6, 114 mm x 162 mm.</summary>
        public static readonly PaperSize IsoC6 = new PaperSize(114, 162, Unit.Millimeters, "C6");

        /// <summary>ISO C6/C5, 114 mm x 229 mm.</summary>
        public static readonly PaperSize IsoC6C5 = new PaperSize(114, 229, Unit.Millimeters, "C6C5");

        /// <summary>ISO C7, 81 mm x 114 mm.</summary>
        public static readonly PaperSize IsoC7 = new PaperSize(81, 114, Unit.Millimeters, "C7");

        /// <summary>ISO C7/C6, 81 mm x 162 mm.</summary>
        public static readonly PaperSize IsoC7C6 = new PaperSize(81, 162, Unit.Millimeters, "C7C6");

        /// <summary>ISO C8, 57 mm x 81 mm.</summary>
        public static readonly PaperSize IsoC8 = new PaperSize(57, 81, Unit.Millimeters, "C8");

        /// <summary>ISO C9, 40 mm x 57 mm.</summary>
        public static readonly PaperSize IsoC9 = new PaperSize(40, 57, Unit.Millimeters, "C9");

        /// <summary>ISO C10, 28 mm x 40 mm.</summary>
        public static readonly PaperSize IsoC10 = new PaperSize(28, 40, Unit.Millimeters, "C10");

        /// <summary>ISO DL, 110 mm x 220 mm.</summary>
        public static readonly PaperSize IsoDl = new PaperSize(110, 220, Unit.Millimeters, "DL");

        /// <summary>ISO RA2, 430 mm x 610 mm.</summary>
        public static readonly PaperSize IsoRa2 = new PaperSize(430, 610, Unit.Millimeters, "RA2");

        /// <summary>ISO SRA2, 450 mm x 640 mm.</summary>
        public static readonly PaperSize IsoSra2 = new PaperSize(450, 640, Unit.Millimeters, "SRA2");

        /// <summary>ISO RA1, 610 mm x 860 mm.</summary>
        public static readonly PaperSize IsoRa1 = new PaperSize(610, 860, Unit.Millimeters, "RA1");

        /// <summary>ISO SRA1, 640 mm x 900 mm.</summary>
        public static readonly PaperSize IsoSra1 = new PaperSize(640, 900, Unit.Millimeters, "SRA1");

        /// <summary>ISO RA0, 860 mm x 1220 mm.</summary>
        public static readonly PaperSize IsoRa0 = new PaperSize(860, 1220, Unit.Millimeters, "RA0");

        /// <summary>ISO SRA0, 900 mm x 1280 mm.</summary>
        public static readonly PaperSize IsoSra0 = new PaperSize(900, 1280, Unit.Millimeters, "SRA0");

        #endregion ISO Paper Sizes

        #region Japanese Paper Sizes

        /// <summary>JIS B0, 1030 mm x 1456 mm.</summary>
        public static readonly PaperSize JisB0 = new PaperSize(1030f, 1456f, Unit.Millimeters, "B0 (JIS)");

        /// <summary>JIS B1, 728 mm x 1030 mm.</summary>
        public static readonly PaperSize JisB1 = new PaperSize(728f, 1030f, Unit.Millimeters, "B1 (JIS)");

        /// <summary>JIS B2, 515 mm x 728 mm.</summary>
        public static readonly PaperSize JisB2 = new PaperSize(515f, 728f, Unit.Millimeters, "B2 (JIS)");

        /// <summary>JIS B3, 364 mm x 515 mm.</summary>
        public static readonly PaperSize JisB3 = new PaperSize(364f, 515f, Unit.Millimeters, "B3 (JIS)");

        /// <summary>JIS B4, 257 mm x 364 mm.</summary>
        public static readonly PaperSize JisB4 = new PaperSize(257f, 364f, Unit.Millimeters, "B4 (JIS)");

        /// <summary>JIS B5, 182 mm x 257 mm.</summary>
        public static readonly PaperSize JisB5 = new PaperSize(182f, 257f, Unit.Millimeters, "B5 (JIS)");

        /// <summary>JIS B6, 128 mm x 182 mm.</summary>
        public static readonly PaperSize JisB6 = new PaperSize(128f, 182f, Unit.Millimeters, "B6 (JIS)");

        /// <summary>JIS B7, 91 mm x 128 mm.</summary>
        public static readonly PaperSize JisB7 = new PaperSize(91f, 128f, Unit.Millimeters, "B7 (JIS)");

        /// <summary>JIS B8, 64 mm x 91 mm.</summary>
        public static readonly PaperSize JisB8 = new PaperSize(64f, 91f, Unit.Millimeters, "B8 (JIS)");

        /// <summary>JIS B9, 45 mm x 64 mm.</summary>
        public static readonly PaperSize JisB9 = new PaperSize(45f, 64f, Unit.Millimeters, "B9 (JIS)");

        /// <summary>JIS B10, 32 mm x 45 mm.</summary>
        public static readonly PaperSize JisB10 = new PaperSize(32f, 45f, Unit.Millimeters, "B10 (JIS)");

        /// <summary>Japanese Executive (JIS), 216 mm x 330 mm.</summary>
        public static readonly PaperSize JisExec = new PaperSize(216f, 330f, Unit.Millimeters, "Executive (JIS)");

        /// <summary>Japanese Chou Envelope 2, 111.1 mm x 146 mm.</summary>
        public static readonly PaperSize JpnChou2 = new PaperSize(111.1f, 146f, Unit.Millimeters, "Choukei 2");

        /// <summary>Japanese Chou Envelope 3, 120 mm x 235 mm.</summary>
        public static readonly PaperSize JpnChou3 = new PaperSize(120f, 235f, Unit.Millimeters, "Choukei 3");

        /// <summary>Japanese Chou Envelope 4, 90 mm x 205 mm</summary>
        public static readonly PaperSize JpnChou4 = new PaperSize(90f, 205f, Unit.Millimeters, "Choukei 4");

        /// <summary>Japanese Hagaki, 100 mm x 148 mm</summary>
        public static readonly PaperSize JpnHagaki = new PaperSize(100f, 148f, Unit.Millimeters, "Hagaki");

        /// <summary>Japanese Oufuku Hagaki, 148 mm x 200 mm</summary>
        public static readonly PaperSize JpnOufuku = new PaperSize(148f, 200f, Unit.Millimeters, "Oufuku Hagaki");

        /// <summary>Japanese You Envelope 4, 105 mm x 235 mm</summary>
        public static readonly PaperSize JpnYou4 = new PaperSize(105f, 235f, Unit.Millimeters, "You 4");

        /// <summary>Japanese Envelope, 240 mm x 322.1 mm</summary>
        public static readonly PaperSize JpnKahu = new PaperSize(240f, 322.1f, Unit.Millimeters, "Kahu Envelope");

        /// <summary>Japanese Envelope, 240 mm x 332 mm</summary>
        public static readonly PaperSize JpnKaku2 = new PaperSize(240f, 332f, Unit.Millimeters, "Kaku 2");

        /// <summary>OfficioMex (100 mm x 150 mm)</summary>
        public static readonly PaperSize OmSmallPhoto = new PaperSize(100f, 150f, Unit.Millimeters, "Small photo");

        /// <summary>OfficioMex (110 mm x 230 mm)</summary>
        public static readonly PaperSize OmItalian = new PaperSize(110f, 230f, Unit.Millimeters, "Italian Envelope");

        /// <summary>OfficioMex (114 mm x 229 mm)</summary>
        public static readonly PaperSize OmPostfix = new PaperSize(114f, 229f, Unit.Millimeters, "Postfix Envelope");

        /// <summary>OfficioMex (200 mm x 300 mm)</summary>
        public static readonly PaperSize OmLargePhoto = new PaperSize(200f, 300f, Unit.Millimeters, "Large photo");

        /// <summary>OfficioMex (210 mm x 330 mm)</summary>
        public static readonly PaperSize OmFolio = new PaperSize(210f, 330f, Unit.Millimeters, "Folio");

        /// <summary>OfficioMex (215 mm x 315 mm)</summary>
        public static readonly PaperSize OmFolioSp = new PaperSize(215f, 315f, Unit.Millimeters, "Folio SP");

        /// <summary>OfficioMex (220 mm x 220 mm)</summary>
        public static readonly PaperSize OmInvite = new PaperSize(220f, 220f, Unit.Millimeters, "Invite Envelope");

        #endregion Japanese Paper Sizes

        /// <summary>
        /// The float input is converted to microns at once, and only the rounded whole-micron
        /// values are kept.
        /// </summary>
        private PaperSize(float width, float height, Unit unit, string name, bool custom = false)
        {
            Name = name;
            Width = ToMicrons(width, unit);
            Height = ToMicrons(height, unit);
            IsCustom = custom;

            // Only the built-in static sizes are registered. Custom sizes from Of stay out of the
            // registry, so asking again for the same custom size returns a new, equal object
            // rather than the same one.
            if (IsCustom == false)
            {
                Instances.AddLast(this);
            }
        }

        /// <summary>The height of the paper size in microns.</summary>
        public int Height { get; }

        /// <summary>
        /// The name of the paper size.
        /// </summary>
        public string Name { get; }

        /// <summary> The width of the paper size in microns.</summary>
        public int Width { get; }

        internal bool IsCustom { get; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is PaperSize paperSize && Equals(paperSize);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Height;
                // A null Name, which the Of overload without a name produces, adds 0 to the hash.
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Width;

                return hashCode;
            }
        }

        /// <summary>
        /// Gets the created paper size based on the width and the <paramref name="unit" />. If paper size is already
        /// created, then returns already existing paper size.
        /// </summary>
        /// <param name="width">The width of the paper size.</param>
        /// <param name="height">The height of the paper size.</param>
        /// <param name="unit">The unit of measurement for the width and the height parameters.</param>
        /// <param name="name">The name of the paper size used in printing dialogs and settings.</param>
        /// <returns>The paper size.</returns>
        public static PaperSize Of(float width, float height, Unit unit, string name)
        {
            // Zero is accepted as a width or height, so a zero-size paper can be created.
            Validations.Float.InRange(width, 0, float.MaxValue, nameof(width));
            Validations.Float.InRange(height, 0, float.MaxValue, nameof(height));
            Validations.String.NotNullOrWhitespace(name, nameof(name));

            // Matching uses the rounded micron values, so 8.5 in and 215.9 mm both become 215900
            // and can match the same entry.
            var microsWidth = ToMicrons(width, unit);
            var microsHeight = ToMicrons(height, unit);

            // A built-in size is returned only if its name also matches exactly, with case
            // counted. Same dimensions under a different name give a new custom size.
            return Instances.FirstOrDefault(p => microsHeight.Equals(p.Height) && name.Equals(p.Name) && microsWidth.Equals(p.Width)) ?? new PaperSize(width, height, unit, name, true);
        }

        /// <summary>
        /// Gets the created paper size based on the width and the <paramref name="unit" />. If paper size is already
        /// created, then returns already existing paper size.
        /// </summary>
        /// <param name="width">The width of the paper size.</param>
        /// <param name="height">The height of the paper size.</param>
        /// <param name="unit">The unit of measurement for the width and the height parameters.</param>
        /// <returns>The paper size.</returns>
        public static PaperSize Of(float width, float height, Unit unit)
        {
            Validations.Float.InRange(width, 0, float.MaxValue, nameof(width));
            Validations.Float.InRange(height, 0, float.MaxValue, nameof(height));

            var microsWidth = ToMicrons(width, unit);
            var microsHeight = ToMicrons(height, unit);

            // Without a name, the first registered size with these dimensions wins, in declaration
            // order. For example, 8.5 × 11 in returns Letter, and 110 × 220 mm returns the PRC 5
            // envelope, since it is declared before DL. If none matches, a custom size with a null
            // Name is created.
            return Instances.FirstOrDefault(p => microsHeight.Equals(p.Height) && microsWidth.Equals(p.Width)) ?? new PaperSize(width, height, unit, null, true);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"{nameof(PaperSize)}: \"{Name}\", {Width} x {Height}";
        }

        private bool Equals(PaperSize other)
        {
            // Name is part of equality, so Letter and a custom 8.5 × 11 in size without a name are
            // not equal.
            return Height.Equals(other.Height) && string.Equals(Name, other.Name) && Width.Equals(other.Width);
        }

        /// <summary>
        /// Microns, and any other unit value, pass through only rounded. Math.Round uses banker's
        /// rounding, so 0.5 rounds to 0 and 1.5 rounds to 2. Values past the int range are not
        /// checked by the cast.
        /// </summary>
        private static int ToMicrons(float value, Unit unit)
        {
            if (unit is Unit.Millimeters)
            {
                return (int)Math.Round(value * MicronsPerMillimeter);
            }
            if (unit is Unit.Inches)
            {
                return (int)Math.Round(value * MicronsPerInch);
            }
            return (int)Math.Round(value);
        }

        /// <summary>Defines the unit of measure.</summary>
        public enum Unit
        {
            /// <summary> Millimeters. </summary>
            Millimeters,

            /// <summary> Inches. </summary>
            Inches,

            /// <summary> Microns. </summary>
            Microns
        }
    }
}
