// Stand-in for Word's interop (see Application.cs): the enumerations with the values that 002_WordSaverEx names, and
// the few of Microsoft.Office.Core (office.dll) beside them.
namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel { wdAlertsNone = 0 }
    public enum WdViewType { wdPrintView = 3 }
    public enum WdStatistic { wdStatisticPages = 2 }
    public enum WdPrintOutRange { wdPrintAllDocument = 0 }
    public enum WdPrintOutItem { wdPrintDocumentContent = 0 }
    public enum WdPrintOutPages { wdPrintAllPages = 0 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdFindWrap { wdFindStop = 0 }
    public enum WdColor { wdColorAutomatic = -16777216, wdColorBlack = 0, wdColorGray15 = 14277081 }
    public enum WdOLEVerb { wdOLEVerbHide = -3 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderBottom = -3 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdWrapType { wdWrapNone = 3 }
    public enum WdInlineShapeType { wdInlineShapeEmbeddedOLEObject = 1, wdInlineShapePicture = 3 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }
    public enum WdFieldType { wdFieldEmpty = -1, wdFieldRef = 3, wdFieldTOC = 13, wdFieldNumPages = 26, wdFieldPageRef = 37, wdFieldHyperlink = 88 }
}

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
    public enum MsoShapeType { msoAutoShape = 1, msoEmbeddedOLEObject = 7, msoPicture = 13, msoTextBox = 17 }
    public enum MsoAutoShapeType { msoShapeRectangle = 1 }
    public enum MsoZOrderCmd { msoSendToBack = 1 }
}
