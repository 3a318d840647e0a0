/*
 * Renders a distorted picture of a code string for a human check. Each read of Image builds a new
 * SizeX by SizeY Bitmap: a random hatch background and grid lines, then three light decoy strings
 * from PasswordGeneration, then the real code in dark colors on top, then random lines, noise dots
 * and a black frame. All randomness comes from the Randomizer and PasswordGeneration held in
 * fields, so two reads of Image give different pictures of the same Code. Code can be set only by
 * the three-argument constructor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace passwordOrbit.Models
{
    class Captcha
    {
        Randomizer randomizer=new Randomizer();
        PasswordGeneration passwordGeneration = new PasswordGeneration();
         /// <summary>
         /// Font family names picked per glyph by GetRandomFont; each name goes straight to the
         /// Font constructor.
         /// </summary>
         string[] fontNames= new string[] {"Arial", "Arial Black", "Tahoma", "Trebuchet MS", "Courier", "Courier New","Georgia", "Times",  "Times New Roman", };
        /// <summary>
        /// Pool for the background HatchBrush; one style is picked per image.
        /// </summary>
        HatchStyle[] hatchStyles = new HatchStyle[] {
HatchStyle.BackwardDiagonal,
HatchStyle.Cross,
HatchStyle.DashedDownwardDiagonal,
HatchStyle.DashedHorizontal,
HatchStyle.DashedUpwardDiagonal,
HatchStyle.DashedVertical,
HatchStyle.DiagonalBrick,
HatchStyle.DiagonalCross,
HatchStyle.Divot,
HatchStyle.DottedDiamond,
HatchStyle.DottedGrid,
HatchStyle.ForwardDiagonal,
HatchStyle.Horizontal,
HatchStyle.HorizontalBrick,
HatchStyle.LargeCheckerBoard,
HatchStyle.LargeConfetti,
HatchStyle.LargeGrid,
HatchStyle.LightDownwardDiagonal,
HatchStyle.LightHorizontal,
HatchStyle.LightUpwardDiagonal,
HatchStyle.LightVertical,
HatchStyle.Max,
HatchStyle.Min,
HatchStyle.NarrowHorizontal,
HatchStyle.NarrowVertical,
HatchStyle.OutlinedDiamond,
HatchStyle.Plaid,
HatchStyle.Shingle,
HatchStyle.SmallCheckerBoard,
HatchStyle.SmallConfetti,
HatchStyle.SmallGrid,
HatchStyle.SolidDiamond,
HatchStyle.Sphere,
HatchStyle.Trellis,
HatchStyle.Vertical,
HatchStyle.Wave,
HatchStyle.Weave,
HatchStyle.WideDownwardDiagonal,
HatchStyle.WideUpwardDiagonal,
HatchStyle.ZigZag
};

        /// <summary>
        /// Not cached: every get runs CreateImage again and allocates a new Bitmap with a new
        /// random layout, which the caller then owns.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                return CreateImage(Code);
            }
        }
        public string Code { get; private set; }
        public int SizeX { private get; set; }
        public int SizeY { private get; set; }

        public Captcha(string code,int sizeX,int sizeY)
        {
            Code = code;
            SizeX = sizeX;
            SizeY = sizeY;
        }
        /// <summary>
        /// Leaves Code null and SizeX and SizeY zero; Code has a private setter, so such an
        /// instance has no way to receive a code from outside.
        /// </summary>
        public Captcha()
        {

        }
        private string GetRandomFont()
        {
            return fontNames[randomizer.GetRandomInt(0,fontNames.Length-1)];
        }
        Bitmap CreateImage(string code)
        {
            // SizeX and SizeY must be positive, because Bitmap rejects a zero width or height.
            Bitmap bitmap = new Bitmap(SizeX, SizeY, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel smaller than the bitmap so that the frame drawn at the end stays inside
            // its right and bottom edges.
            Rectangle rect = new Rectangle(0, 0, SizeX - 1, SizeY - 1);

            // Both hatch colors use channels from 155 to 255, which keeps the background light and
            // leaves the 0–50 code colors darkest.
            Brush brush = new HatchBrush(hatchStyles[randomizer.GetRandomInt(0,hatchStyles.Length-1)], RandomColor(155, 255), RandomColor(155, 255));

            g.FillRectangle(brush, rect);
            AddBackgroundSquares(g);

            // Decoys of six digits, six upper-case and six lower-case letters (the argument order
            // is numeric, special, upper, lower). They are drawn in 150–250 colors before the
            // code, so the code lies above them.
            AddLetters(g, passwordGeneration.GeneratePassword(6, 0, 0,0, true),150,250);
            AddLetters(g, passwordGeneration.GeneratePassword(0, 0, 6,0, true),150,250);
            AddLetters(g, passwordGeneration.GeneratePassword(0, 0, 0,6, true),150,250);
            // The real code is the last letter layer and uses channels from 0 to 50.
            AddLetters(g, code,0,50);
            DrawRandomLines(g);

            // Noise comes after the lines, so its dots cover them.
            GenerateNoise(g,10,20);

            g.DrawRectangle(new Pen(Color.Black), rect);
            brush.Dispose();
            g.Dispose();

            return bitmap;
        }

        private Color RandomColor(int min,int max)
        {
            return Color.FromArgb(randomizer.GetRandomInt(min, max),
                                    randomizer.GetRandomInt(min, max),
                                    randomizer.GetRandomInt(min, max));
        }

        /// <summary>
        /// Lays glyphs out left to right, each with its own random font and size and a random
        /// vertical offset. A first pass fixes fonts and positions, a second pass draws. Empty text
        /// draws nothing.
        /// </summary>
        private void AddLetters(Graphics g, string text, int colorMin, int colorMax)
        {
            int runningTotal = 0, sizeTotal = 0;
            int[] letterPositionsX = new int[text.Length];
            int[] letterPositionsY = new int[text.Length];
            Font[] fonts = new Font[text.Length];

            for (int i = 0; i < text.Length; i++)
            {

                letterPositionsY[i] = randomizer.GetRandomInt(0, 10);

                if (i == 0)
                    letterPositionsX[i] = randomizer.GetRandomInt(2, 5);
                else
                    letterPositionsX[i] = runningTotal + randomizer.GetRandomInt(-5, 0);

                fonts[i]= new Font(GetRandomFont(), randomizer.GetRandomInt(18, 25));
                SizeF sizeF = g.MeasureString(text[i].ToString(), fonts[i]);
                runningTotal += (int)sizeF.Width;

                // sizeTotal ends up as the right edge of the glyph before the last one.
                if (i != text.Length - 1)
                    sizeTotal = letterPositionsX[i] + (int)sizeF.Width;
                else
                {
                    // While that edge plus the last glyph's width would reach SizeX-3, a random
                    // suffix of glyphs moves one pixel left and sizeTotal drops by one. With a
                    // single glyph, sizeTotal starts at 0.
                    while (!(sizeTotal + (int)sizeF.Width < SizeX - 3))
                    {
                        int toShift = randomizer.GetRandomInt(0, text.Length - 1);
                        for (int shifter = toShift; shifter < text.Length; shifter++)
                            letterPositionsX[shifter]--;
                        sizeTotal--;
                    }
                }
            }
            for (int i = 0; i < text.Length; i++)
            {
                g.DrawString(text[i].ToString(), fonts[i], new SolidBrush(RandomColor(colorMin, colorMax)), new PointF(letterPositionsX[i], letterPositionsY[i]));


            }
        }
        /// <summary>
        /// A grid of vertical, then horizontal lines in 150–200 colors, with a random gap drawn
        /// anew after each line.
        /// </summary>
        private void AddBackgroundSquares(Graphics g)
        {
            
            for (int i = 0; i < SizeX; i += randomizer.GetRandomInt(1,20))
                g.DrawLine(new Pen(RandomColor(150, 200)), new PointF(i, 0), new PointF(i, SizeY));
            for (int i = 0; i < SizeY; i += randomizer.GetRandomInt(1, 20))
                g.DrawLine(new Pen(RandomColor(150, 200)), new PointF(0, i), new PointF(SizeX, i));
        }
        private void DrawRandomLines(Graphics g)
        {
            int numberOfLines = randomizer.GetRandomInt(5, 15);
            for (int lineNumber = 0; lineNumber < numberOfLines; lineNumber++)
            {
                var brush = new SolidBrush(RandomColor(150, 250));
                // The array has two points, so DrawLines draws one straight segment.
                g.DrawLines(new Pen(brush, 1), GetRandomPoints());
            }
        }
        /// <summary>
        /// The column step is drawn once per column and the row steps anew within each column, so
        /// the dot grid is irregular. Each dot is a 1–3 pixel rectangle.
        /// </summary>
        private void GenerateNoise(Graphics g,int frequencyMin,int frequencyMax)
        {
            for (int x = 0; x < SizeX; x += randomizer.GetRandomInt(frequencyMin, frequencyMax))
                for (int y = 0; y < SizeY; y += randomizer.GetRandomInt(frequencyMin, frequencyMax))
                {
                    g.FillRectangle(new SolidBrush(RandomColor(0, 250)), x, y,
                                                       randomizer.GetRandomInt(1, 3),
                                                       randomizer.GetRandomInt(1, 3));
                }
        }

        private Point[] GetRandomPoints()
        {
            Point[] points = { new Point(randomizer.GetRandomInt(1, SizeX),
                                         randomizer.GetRandomInt(1, SizeY)),
                                         new Point(randomizer.GetRandomInt(1, SizeX),
                                         randomizer.GetRandomInt(1, SizeY))};
            return points;
        }
    }
}
