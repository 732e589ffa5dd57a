// Represents a line from the diagram for a particular operation
// Includes line type, start X, start Y, end X, and end Y

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using BumpKit;

namespace SybetraPerfusionMonitor {
    /// <summary>
    /// Static holder for the parsed diagram and the drawing state. LoadFromFiles must run before
    /// ConstructBitmap or either SetSelected overload, because it creates SelectedIndices and the
    /// background bitmap.
    /// </summary>
    public class DiagramAnimations {
        /// <summary>
        /// Background image from the resources. Each animation frame starts as a copy of it, and
        /// DrawBackground paints it again before the tubing is drawn.
        /// </summary>
        private static Bitmap _BitmapBackground;
        /// <summary>
        /// One entry per "Obj:" block in the diagram text, in file order. Objects whose name did
        /// not parse are kept with type Invalid.
        /// </summary>
        public static List<DiagramObj> ListDiagramObjs;

        /// <summary>
        /// Filled by the SetSelected overloads and checked in DrawObjects. Any object whose type
        /// cast to int is absent is skipped in every frame.
        /// </summary>
        public static List<int> SelectedIndices; // DiagramObj types to draw. Use int as it can represent EnumDiagramObjType

        /// <summary>
        /// When set, the pulses on WithdrawalLine elements run from the second endpoint toward the
        /// first. The tubing outline is unchanged.
        /// </summary>
        public static bool ReverseWithdrawal;
        /// <summary>
        /// Same as ReverseWithdrawal, but for VenousCannula elements.
        /// </summary>
        public static bool ReverseVCannula;

        // ---------- PUBLIC ---------------
        public static bool LoadFromFiles() {
            // Replaces any earlier selection, so nothing is drawn until SetSelected is called.
            SelectedIndices = new List<int>();
            _BitmapBackground = Properties.Resources.Diagram;

            string strMain = Properties.Resources.Diagram1;
            // Rebuilds ListDiagramObjs from the embedded diagram text. Nothing here can report a
            // failure, so the method returns true whenever no exception is thrown.
            ParseText(strMain);

            return true;
        }


        /// <summary>
        /// Line-based parser. "--" lines are ignored, an "Obj:" line opens a new object, and each
        /// Vert/Horiz/Arc/Diag line adds an element to the object opened most recently. Any other
        /// line is skipped silently.
        /// </summary>
        private static void ParseText(string textMain) {
            // A new list on every call, so parsing twice does not duplicate objects.
            ListDiagramObjs = new List<DiagramObj>();
            DiagramObj diagramObj = null;

            DiagramElement diagramElement;
            // Splits only on CRLF, and empty lines are dropped. A file with bare LF line endings
            // would arrive as a single line.
            string[] arrStrLines = textMain.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arrStrLines.Length; i++) {
                if (arrStrLines[i].StartsWith("--")) {
                    // comment
                }
                else if (arrStrLines[i].StartsWith("Obj:")) {
                    // An object is stored only when the next "Obj:" line or the end of the text
                    // closes it. That lets its element lines accumulate first.
                    if (diagramObj != null) { // add the previous diagram obj before starting the new one
                        ListDiagramObjs.Add(diagramObj);
                    }

                    // "Obj:" with nothing after it still opens an object. The empty name fails
                    // Enum.Parse, so its type becomes Invalid.
                    if (arrStrLines[i].Length == 4) { // Obj has no name; not valid
                        diagramObj = new DiagramObj("");
                    }
                    else {
                        // The text after the colon is passed as written, so "Obj:ArterialLine"
                        // yields the ArterialLine type.
                        diagramObj = new DiagramObj(arrStrLines[i].Substring(4));
                    }
                } // Obj
                else if (arrStrLines[i].StartsWith("Vert:") || arrStrLines[i].StartsWith("Horiz:") || arrStrLines[i].StartsWith("Arc:") || arrStrLines[i].StartsWith("Diag:")) {
                    diagramElement = new DiagramElement(arrStrLines[i]);
                    // Elements that fail validation in the DiagramElement constructor are
                    // discarded, so each stored element has a usable type.
                    if (diagramElement.ElementType != EnumDiagramElementType.Invalid) {
                        diagramObj.ElementList.Add(diagramElement);
                    }
                }

            } //for
            // Flushes the last open object, which no later "Obj:" line will close.
            if (diagramObj != null) {
                ListDiagramObjs.Add(diagramObj);
            }


        }

        /// <summary>
        /// Builds a four-frame animated GIF. Frame n shifts every pulse by n pixels, and the result
        /// is returned as an Image loaded from memory.
        /// </summary>
        public static Image ConstructBitmap() {
            // Four separate copies, so each frame is drawn on its own surface while the shared
            // background stays untouched.
            Bitmap bitmap1 = new Bitmap(_BitmapBackground);
            Bitmap bitmap2 = new Bitmap(_BitmapBackground);
            Bitmap bitmap3 = new Bitmap(_BitmapBackground);
            Bitmap bitmap4 = new Bitmap(_BitmapBackground);

            using (Graphics g = Graphics.FromImage(bitmap1)) {
                DrawBackground(g);
                // The ordinal is the pulse offset in pixels. Pulses repeat every PulseW + PulseGap
                // = 4 pixels, so offsets 1 to 4 cover one full period and the looping GIF moves
                // without a jump.
                DrawObjects(g, 1);
            }
            using (Graphics g = Graphics.FromImage(bitmap2)) {
                DrawBackground(g);
                DrawObjects(g, 2);
            }
            using (Graphics g = Graphics.FromImage(bitmap3)) {
                DrawBackground(g);
                DrawObjects(g, 3);
            }
            using (Graphics g = Graphics.FromImage(bitmap4)) {
                DrawBackground(g);
                DrawObjects(g, 4);
            }
            // A relative path, so the file is written to the process's current directory.
            string strImageFilePath = "tempimage.gif";
            using (var gifStream = File.OpenWrite(strImageFilePath)) {
                using (var gif = new GifEncoder(gifStream)) {
                    // With 0.2 s per frame, one pulse cycle of four frames lasts 0.8 s.
                    gif.FrameDelay = TimeSpan.FromSeconds(0.2);
                    gif.AddFrame(bitmap1);
                    gif.AddFrame(bitmap2);
                    gif.AddFrame(bitmap3);
                    gif.AddFrame(bitmap4);
                }
            }
            // The frames have already been encoded into the file, so the bitmaps are no longer
            // needed.
            bitmap1.Dispose();
            bitmap2.Dispose();
            bitmap3.Dispose();
            bitmap4.Dispose();

            Image image = null;



            // Didn't do the Dispose so we have to do the following. Otherwise tempimage.gif will be locked.
            using (var stream = File.OpenRead(strImageFilePath)) {
                // The file is copied into memory and its stream is closed when the using block
                // ends. The MemoryStream stays open because GDI+ needs the source stream for as
                // long as an Image loaded from it is alive.
                MemoryStream ms = new MemoryStream();
                stream.CopyTo(ms);//using System.IO
                // CopyTo leaves the position at the end, so it must be rewound before
                // Image.FromStream reads it.
                ms.Position = 0;
                image = Image.FromStream(ms);
            }

            return image;
        }

        private static void DrawBackground(Graphics g) {
            g.DrawImage(_BitmapBackground, 0, 0);
        }

        /// <summary>
        /// Draws every selected object's elements onto one frame. Vert and Horiz elements get a
        /// tube outline plus moving pulses; Arc and Diag elements are drawn as solid thick strokes
        /// with no pulses.
        /// </summary>
        private static void DrawObjects(Graphics g, int ordinal) {
            // Overwritten for each element, because the switch sets it on every path.
            Color color = Color.White;

            for (int i = 0; i < ListDiagramObjs.Count; i++) {
                // If the object type was not selected, continue to the next object
                if (!SelectedIndices.Contains((int)ListDiagramObjs[i].ObjType))
                    continue;

                for (int j = 0; j < ListDiagramObjs[i].ElementList.Count; j++) {
                    // The color depends only on the object's type. Types not listed here,
                    // including Invalid, are drawn in black.
                    switch (ListDiagramObjs[i].ObjType) {
                        case EnumDiagramObjType.ArterialLine:   // red lines
                        case EnumDiagramObjType.ArterialCannula:
                            color = Color.Red;
                            break;
                        case EnumDiagramObjType.CrossoverLine:  // purple lines
                            color = Color.Purple;
                            break;
                        case EnumDiagramObjType.VenousCannula:  //blue lines
                        case EnumDiagramObjType.VenousLine1:
                        case EnumDiagramObjType.VenousLine2:
                        case EnumDiagramObjType.VenousLine3:
                        case EnumDiagramObjType.WasteLine:
                        case EnumDiagramObjType.WithdrawalLine:
                            color = Color.Blue;
                            break;
                        case EnumDiagramObjType.SupplyLine:     // green lines
                        case EnumDiagramObjType.SupplyConcLine:
                        case EnumDiagramObjType.SupplyWashoutLine:
                        case EnumDiagramObjType.SupplyPrimeLine:
                            color = Color.Green;
                            break;
                        case EnumDiagramObjType.SuctionLine:    // DimGray lines
                            color = Color.DimGray;
                            break;
                        default:
                            color = Color.Black;
                            break;
                    }

                    if (ListDiagramObjs[i].ElementList[j].ElementType == EnumDiagramElementType.Vert) {
                        // Outline first, then pulses. The pulses are filled inside the same
                        // 4-pixel-wide band, so they appear as filled segments of the tube.
                        DrawTubingVert(g,
                            ListDiagramObjs[i].ElementList[j].X1,
                            ListDiagramObjs[i].ElementList[j].Y1,
                            ListDiagramObjs[i].ElementList[j].Y2,
                            color);

                        DrawPulsesVert(g,
                            ListDiagramObjs[i].ElementList[j],
                            ListDiagramObjs[i].ObjType, ordinal,
                            color);

                    }

                    if (ListDiagramObjs[i].ElementList[j].ElementType == EnumDiagramElementType.Horiz) {
                        DrawTubingHoriz(g,
                            ListDiagramObjs[i].ElementList[j].X1,
                            ListDiagramObjs[i].ElementList[j].Y1,
                            ListDiagramObjs[i].ElementList[j].X2,
                            color);

                        DrawPulsesHoriz(g,
                            ListDiagramObjs[i].ElementList[j],
                            ListDiagramObjs[i].ObjType,
                            ordinal,
                            color);
                    }

                    if (ListDiagramObjs[i].ElementList[j].ElementType == EnumDiagramElementType.Arc) {
                        DrawArc(g,
                            ListDiagramObjs[i].ElementList[j],
                            color);
                    }

                    if (ListDiagramObjs[i].ElementList[j].ElementType == EnumDiagramElementType.Diag) {
                        DrawDiag(g,
                            ListDiagramObjs[i].ElementList[j],
                            color);
                    }

                } // Each DiagramElement
            } //Each DiagramObj
        }

        /// <summary>
        /// Outline of a vertical tube centred on x1, 2 × _TubingRadius wide. The endpoints are
        /// ordered so the rectangle height is never negative. For example, x1=50, y1=80, y2=20
        /// gives a rectangle at (48,20), 4 wide and 60 high.
        /// </summary>
        private static void DrawTubingVert(Graphics g, float x1, float y1, float y2, Color color) {
            Pen pen = new Pen(color);
            if (y1 < y2) {
                g.DrawRectangle(pen, x1 - _TubingRadius, y1, _TubingRadius * 2, y2 - y1);
            }
            else {
                g.DrawRectangle(pen, x1 - _TubingRadius, y2, _TubingRadius * 2, y1 - y2);
            }
            pen.Dispose();
        }

        /// <summary>
        /// Horizontal version of DrawTubingVert, centred on y1. For example, x1=100, x2=40, y1=30
        /// gives a rectangle at (40,28), 60 wide and 4 high.
        /// </summary>
        private static void DrawTubingHoriz(Graphics g, float x1, float y1, float x2, Color color) {
            Pen pen = new Pen(color);
            if (x1 < x2) {
                g.DrawRectangle(pen, x1, y1 - _TubingRadius, x2 - x1, _TubingRadius * 2);
            }
            else {
                g.DrawRectangle(pen, x2, y1 - _TubingRadius, x1 - x2, _TubingRadius * 2);
            }
            pen.Dispose();

        }

        /// <summary>
        /// Half the tube width. It also sets the Arc/Diag pen width of 2 × 2 + 1 = 5.
        /// </summary>
        private static float _TubingRadius = 2f;
        /// <summary>
        /// Pulse length in pixels along the tube. Together with _PulseGap it sets the 4-pixel step
        /// between pulses.
        /// </summary>
        private static float _PulseW = 2f;
        private static float _PulseGap = 2f;

        /// <summary>
        /// Fills pulses along a vertical element in the flow direction from StartY to EndY, offset
        /// by the frame ordinal. For StartY=10, EndY=30, ordinal=4: a head block of height 2 at 10,
        /// then pulses at 14, 18, 22 and 26. At y=26 the clipping branch runs with height 30 − 30 =
        /// 0.
        /// </summary>
        private static void DrawPulsesVert(Graphics g, DiagramElement diagramElement, EnumDiagramObjType diagramObjType, int ordinal, Color color) {
            float CenterX = diagramElement.X1;
            float StartY = diagramElement.Y1;
            float EndY = diagramElement.Y2;
            SolidBrush brush = new SolidBrush(color);

            // The direction is reversed only by swapping the endpoints. The ascending or
            // descending branch below is then chosen from the swapped values.
            if (ReverseWithdrawal && diagramObjType == EnumDiagramObjType.WithdrawalLine) {
                StartY = diagramElement.Y2;
                EndY = diagramElement.Y1;
            }

            if (ReverseVCannula && diagramObjType == EnumDiagramObjType.VenousCannula) {
                StartY = diagramElement.Y2;
                EndY = diagramElement.Y1;
            }

            if (StartY < EndY) {
                float y = StartY;
                while (y < EndY) {
                    // First step: a block of height ordinal − _PulseGap at the very start, plus
                    // the first regular pulse shifted by the ordinal.
                    if (y == StartY) {
                        g.FillRectangle(brush, CenterX - _TubingRadius, StartY, _TubingRadius * 2, ordinal - _PulseGap);
                        g.FillRectangle(brush, CenterX - _TubingRadius, y + ordinal, _TubingRadius * 2, _PulseW);
                    }
                    else if (y + ordinal + _PulseW > EndY) {
                        g.FillRectangle(brush, CenterX - _TubingRadius, y + ordinal, _TubingRadius * 2, EndY - (y + ordinal));
                    }
                    else {
                        g.FillRectangle(brush, CenterX - _TubingRadius, y + ordinal, _TubingRadius * 2, _PulseW);
                    }
                    // Advances one pulse period (2 + 2 = 4 pixels) whatever the ordinal, so the
                    // ordinal only shifts the pattern.
                    y = y + _PulseW + _PulseGap;
                }
            }
            else {
                // Mirror of the ascending branch, moving upward from StartY. The +1 terms move
                // each fill down one pixel, so its far edge lands on y − ordinal rather than one
                // pixel past it.
                float y = StartY;
                while (y > EndY) {
                    if (y == StartY) {
                        g.FillRectangle(brush, CenterX - _TubingRadius, StartY - (ordinal - _PulseGap) + 1, _TubingRadius * 2, ordinal - _PulseGap);
                        g.FillRectangle(brush, CenterX - _TubingRadius, y - ordinal - _PulseW + 1, _TubingRadius * 2, _PulseW);
                    }
                    else if (y - ordinal - _PulseW < EndY) {
                        // Clips the last pulse so it does not pass EndY. The height is the
                        // distance from EndY up to y − ordinal.
                        g.FillRectangle(brush, CenterX - _TubingRadius, EndY + 1, _TubingRadius * 2, y - ordinal - EndY);
                    }
                    else {
                        g.FillRectangle(brush, CenterX - _TubingRadius, y - ordinal - _PulseW + 1, _TubingRadius * 2, _PulseW);
                    }
                    y = y - (_PulseW + _PulseGap);
                }
            }
            brush.Dispose();
        }

        /// <summary>
        /// Horizontal counterpart of DrawPulsesVert. The same stepping, offsets and clipping are
        /// applied along X, with CenterY fixed.
        /// </summary>
        private static void DrawPulsesHoriz(Graphics g, DiagramElement diagramElement, EnumDiagramObjType diagramObjType, int ordinal, Color color) {
            float StartX = diagramElement.X1;
            float CenterY = diagramElement.Y1;
            float EndX = diagramElement.X2;
            SolidBrush brush = new SolidBrush(color);

            if (ReverseWithdrawal && diagramObjType == EnumDiagramObjType.WithdrawalLine) {
                StartX = diagramElement.X2;
                EndX = diagramElement.X1;
            }

            // If ReverseWithdrawal and ReverseVCannula were both to apply, each swaps from the
            // element's original coordinates, so no double swap can cancel out.
            if (ReverseVCannula && diagramObjType == EnumDiagramObjType.VenousCannula) {
                StartX = diagramElement.X2;
                EndX = diagramElement.X1;
            }

            if (StartX < EndX) {
                float x = StartX;
                while (x < EndX) {
                    if (x == StartX) {
                        g.FillRectangle(brush, StartX, CenterY - _TubingRadius, ordinal - _PulseGap, _TubingRadius * 2);
                        g.FillRectangle(brush, x + ordinal, CenterY - _TubingRadius, _PulseW, _TubingRadius * 2);
                    }
                    else if (x + ordinal + _PulseW > EndX) {
                        g.FillRectangle(brush, x + ordinal, CenterY - _TubingRadius, EndX - (x + ordinal), _TubingRadius * 2);
                    }
                    else {
                        g.FillRectangle(brush, x + ordinal, CenterY - _TubingRadius, _PulseW, _TubingRadius * 2);
                    }
                    // Same 4-pixel period as the vertical case. For StartX=0, EndX=20, ordinal=1:
                    // pulses at x = 1, 5, 9, 13, and at x=16 the clip branch fills from 17 with
                    // width 3.
                    x = x + _PulseW + _PulseGap;
                }
            }
            else {
                // Right-to-left flow, matching the descending vertical branch, including its +1
                // adjustments.
                float x = StartX;
                while (x > EndX) {
                    if (x == StartX) {
                        g.FillRectangle(brush, StartX - (ordinal - _PulseGap) + 1, CenterY - _TubingRadius, ordinal - _PulseGap, _TubingRadius * 2);
                        g.FillRectangle(brush, x - ordinal - _PulseW + 1, CenterY - _TubingRadius, _PulseW, _TubingRadius * 2);
                    }
                    else if (x - ordinal - _PulseW < EndX) {
                        g.FillRectangle(brush, EndX + 1, CenterY - _TubingRadius, x - ordinal - EndX, _TubingRadius * 2);
                    }
                    else {
                        g.FillRectangle(brush, x - ordinal - _PulseW + 1, CenterY - _TubingRadius, _PulseW, _TubingRadius * 2);
                    }
                    x = x - (_PulseW + _PulseGap);
                }
            }
            brush.Dispose();
        }

        /// <summary>
        /// X1,Y1 and X2,Y2 are the corners of the ellipse's bounding box. ArcStart and ArcSweep are
        /// in degrees, measured clockwise from the positive x-axis as GDI+ does. For example,
        /// 10,10,30,30,0,90 draws the quarter circle from the right edge to the bottom of a 20×20
        /// box.
        /// </summary>
        private static void DrawArc(Graphics g, DiagramElement diagramElement, Color color) {
            // Width 5 roughly matches the 4-pixel tube outline drawn for straight elements.
            Pen pen = new Pen(color, _TubingRadius * 2 + 1);
            Rectangle rectangle = new Rectangle(diagramElement.X1, diagramElement.Y1, diagramElement.X2 - diagramElement.X1, diagramElement.Y2 - diagramElement.Y1);
            g.DrawArc(pen, rectangle, diagramElement.ArcStart, diagramElement.ArcSweep);
            pen.Dispose();

        }

        /// <summary>
        /// Plain thick line between the two endpoints. Diagonal segments never get pulses.
        /// </summary>
        private static void DrawDiag(Graphics g, DiagramElement diagramElement, Color color) {
            Pen pen = new Pen(color, _TubingRadius * 2 + 1);
            g.DrawLine(pen, diagramElement.X1, diagramElement.Y1, diagramElement.X2, diagramElement.Y2);
            pen.Dispose();
        }

        /// <summary>
        /// Clears the selection. When allOn is true, it adds the integers from 0 up to the number
        /// of EnumDiagramObjType names minus one.
        /// </summary>
        public static void SetSelected(bool allOn) {
            SelectedIndices.Clear();
            if (allOn)
                for (int i = 0; i < Enum.GetNames(typeof(EnumDiagramObjType)).Length; i++)
                    SelectedIndices.Add(i);


        }

        /// <summary>
        /// Adds one type to the current selection. Nothing is removed, and a type already present
        /// is not added twice.
        /// </summary>
        public static void SetSelected(EnumDiagramObjType diagramObjType) {
            if (SelectedIndices.Contains((int)diagramObjType))
                return;

            SelectedIndices.Add((int)diagramObjType);

        }




    }

    /// <summary>
    /// One named group of diagram elements that share a type, and so share a drawing color and
    /// pulse direction rules.
    /// </summary>
    public class DiagramObj {
        public EnumDiagramObjType ObjType;
        public List<DiagramElement> ElementList;

        /// <summary>
        /// Enum.Parse throws on an empty or unknown name. The catch maps every such failure to
        /// Invalid, so building an object never fails.
        /// </summary>
        public DiagramObj(string strObjType) {
            try {
                ObjType = (EnumDiagramObjType)Enum.Parse(typeof(EnumDiagramObjType), strObjType);
            }
            catch {
                ObjType = EnumDiagramObjType.Invalid;
            }
            ElementList = new List<DiagramElement>();
        }
    }


    /// <summary>
    /// One drawable segment parsed from a text line such as "Vert:50,20,50,80" or
    /// "Arc:x1,y1,x2,y2,start,sweep". Its Invalid type signals any parse or validation failure.
    /// </summary>
    public class DiagramElement {
        public EnumDiagramElementType ElementType;
        public int X1, Y1, X2, Y2;
        public int ArcStart; // starting angle in degrees
        public int ArcSweep; // sweep angle in degrees

        /// <summary>
        /// The constructor never throws on bad text. Every failure sets ElementType to Invalid and
        /// returns early, so callers must check ElementType before using the coordinates.
        /// </summary>
        public DiagramElement(string str) {
            EnumDiagramElementType type;
            string strCoords = "";

            // The length checks reject a bare prefix such as "Vert:" before anything is split.
            if (str.StartsWith("Vert:") && str.Length > 5) {
                type = EnumDiagramElementType.Vert;
                strCoords = str.Substring(5);
            }
            else if (str.StartsWith("Horiz:") && str.Length > 6) {
                type = EnumDiagramElementType.Horiz;
                strCoords = str.Substring(6);
            }
            else if (str.StartsWith("Arc:") && str.Length > 4) {
                type = EnumDiagramElementType.Arc;
                strCoords = str.Substring(4);
            }
            else if (str.StartsWith("Diag:") && str.Length > 5) {
                type = EnumDiagramElementType.Diag;
                strCoords = str.Substring(5);
            }
            else {
                ElementType = EnumDiagramElementType.Invalid;
                return;
            }

            // strCoords is now is the x1,y1,x2,y2 format
            string[] arrStrCoords = strCoords.Split(',');

            // Validate format of string received
            if (type == EnumDiagramElementType.Arc) {
                // Arc lines need exactly six comma-separated values and the other types exactly
                // four. Extra or missing values are rejected rather than ignored.
                if (arrStrCoords.Length != 6) {
                    ElementType = EnumDiagramElementType.Invalid;
                    return;
                }
            }
            else {
                if (arrStrCoords.Length != 4) {
                    ElementType = EnumDiagramElementType.Invalid;
                    return;
                }
            }

            try {
                // int.Parse throws on non-numeric, empty or out-of-range text. The catch turns
                // every such case into Invalid.
                X1 = int.Parse(arrStrCoords[0]);
                Y1 = int.Parse(arrStrCoords[1]);
                X2 = int.Parse(arrStrCoords[2]);
                Y2 = int.Parse(arrStrCoords[3]);
                if (type == EnumDiagramElementType.Arc) {
                    ArcStart = int.Parse(arrStrCoords[4]);
                    ArcSweep = int.Parse(arrStrCoords[5]);
                }
            }
            catch {
                ElementType = EnumDiagramElementType.Invalid;
                return;
            }

            // Validate the Vert and Horiz inputs
            if (type == EnumDiagramElementType.Vert) {
                // A vertical element must keep a constant X and a horizontal one a constant Y,
                // because the tube and pulse drawing read only X1 or only Y1 for the fixed axis.
                if (X1 != X2) {
                    ElementType = EnumDiagramElementType.Invalid;
                    return;
                }

            }
            if (type == EnumDiagramElementType.Horiz) {
                if (Y1 != Y2) {
                    ElementType = EnumDiagramElementType.Invalid;
                    return;
                }
            }

            // We can proceed to construct the new DiagramElement
            ElementType = type;
        }

        /// <summary>
        /// Produces the same "Type:x1,y1,x2,y2" text the constructor parses. Arcs also get their
        /// two angles, so a valid element's string builds an equal element.
        /// </summary>
        public override string ToString() {
            string strOutput = ElementType.ToString() + ":" + X1 + "," + Y1 + "," + X2 + "," + Y2;

            if (ElementType == EnumDiagramElementType.Arc) {
                strOutput = strOutput + "," + ArcStart + "," + ArcSweep;
            }

            return strOutput;
        }


        // Used by List.Remove
        public override bool Equals(object obj) {
            // If parameter is null return false.
            if (obj == null) {
                // Null never equals an existing element.
                return false;
            }

            // If parameter cannot be cast to DiagramElement return false.
            DiagramElement p = obj as DiagramElement;
            // The cast to object makes this a reference comparison with null.
            if ((object)p == null) {
                return false;
            }

            // Return true if the fields match:
            if ((X1 == p.X1) && (Y1 == p.Y1) && (X2 == p.X2) && (Y2 == p.Y2) && ElementType == p.ElementType)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Typed overload using the same comparison as Equals(object): the four coordinates and the
        /// element type.
        /// </summary>
        public bool Equals(DiagramElement diagramElement) {
            // If parameter is null return false:
            if ((object)diagramElement == null) {
                return false;
            }

            // Return true if the fields match:
            if ((X1 == diagramElement.X1) && (Y1 == diagramElement.Y1) && (X2 == diagramElement.X2) && (Y2 == diagramElement.Y2) && ElementType == diagramElement.ElementType)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the default object hash.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public DiagramElement Clone() {
            // A shallow copy is enough here: every field is an int or an enum, so the clone shares
            // no state with the original.
            return (DiagramElement)this.MemberwiseClone();
        }


    }
}
