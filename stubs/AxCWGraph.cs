// Stand-in: National Instruments의 ActiveX 차트 컨트롤 AxCWUIControlsLib.AxCWGraph (구할 수 없음).
// frmMain이 부르는 멤버만 있다: Plots.Item(1).ChartY로 점을 더하고, Axes.Item(2)로 Y 범위를 정하며,
// 점들을 그 Y 범위에 맞춰 선으로 그린다.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AxCWUIControlsLib
{
    public class AxCWGraph : Control, ISupportInitialize
    {
        public AxCWGraph()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
            Plots = new CWPlots(this);
            Axes = new CWAxes();
        }

        public AxHost.State OcxState { get; set; }
        public CWPlots Plots { get; private set; }
        public CWAxes Axes { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<double> y = Plots.Item(1).YData;
            CWAxis axis = Axes.Item(2);
            int visible = (int)(Axes.Item(1).Maximum - Axes.Item(1).Minimum);   // 보이는 최근 점의 수
            List<double> shown = y.GetRange(System.Math.Max(0, y.Count - visible), System.Math.Min(y.Count, visible));
            if (shown.Count < 2) return;
            double min = double.IsNaN(axis.Minimum) ? shown.Min() - 1 : axis.Minimum;    // 정하기 전에는 점들에 맞춘다.
            double max = double.IsNaN(axis.Maximum) ? shown.Max() + 1 : axis.Maximum;

            PointF[] points = new PointF[shown.Count];
            for (int i = 0; i < points.Length; i++)
            {
                double rate = (shown[i] - min) / (max - min);
                points[i] = new PointF(i * (Width - 1f) / (visible - 1), (float)((Height - 1) * (1 - rate)));
            }
            e.Graphics.DrawLines(Pens.Lime, points);
        }
    }

    public class CWPlots
    {
        private readonly CWPlot mPlot;

        internal CWPlots(Control owner) { mPlot = new CWPlot(owner); }

        // 이 차트는 plot 1 하나만 쓴다.
        public CWPlot Item(object index) { return mPlot; }
    }

    public class CWPlot
    {
        private readonly Control mOwner;

        internal CWPlot(Control owner) { mOwner = owner; }

        public readonly List<double> YData = new List<double>();

        // 점 하나를 오른쪽 끝에 더한다. (x 증분은 늘 1로 쓰인다)
        public void ChartY(object yData, object xIncrement)
        {
            YData.Add(System.Convert.ToDouble(yData));
            mOwner.Invalidate();
        }
    }

    public class CWAxes
    {
        private readonly CWAxis[] mAxes = { new CWAxis(0, 100), new CWAxis(double.NaN, double.NaN) };

        // 1 : X축, 2 : Y축 (NaN이면 점들에 맞춘다)
        public CWAxis Item(object index) { return mAxes[System.Convert.ToInt32(index) - 1]; }
    }

    public class CWAxis
    {
        internal CWAxis(double min, double max) { Minimum = min; Maximum = max; }

        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }
}
