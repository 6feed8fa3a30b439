// Stand-in for the maker's Valnemex.Platform.Mathematics library (not available): interpolation over a calibration cell.
using System;
using System.Collections.Generic;
using Valnemex.Platform.Structs.Generic;
using Valnemex.Platform.Types;

namespace Valnemex.Platform.Mathematics
{
    /// <summary>
    /// 補間
    /// </summary>
    public static class Interpolation
    {
        /// <summary>
        /// 4 点 (順に X,Y とも小さい側、X 大、Y 大、X,Y とも大きい側) の基準座標が囲む四辺形の中で、
        /// 対象座標の双一次補間値を返します。四辺形が矩形でなくても、基準座標を双一次写像の逆で
        /// (s, t) に戻してから補正値を補間します。四辺形がつぶれているときは NaN です。
        /// </summary>
        public static AngleD Bilinear(List<CorrectionPair<AngleD>> points, PointD target)
        {
            if (points.Count != 4)
            {
                throw new ArgumentException("4点が必要です。", nameof(points));
            }

            PointD p0 = points[0].Reference, p1 = points[1].Reference, p2 = points[2].Reference, p3 = points[3].Reference;

            // P(s,t) = p0 + s*a + t*b + s*t*c を Newton 法で解く (矩形なら 1 回で厳密)
            double ax = p1.X - p0.X, ay = p1.Y - p0.Y;
            double bx = p2.X - p0.X, by = p2.Y - p0.Y;
            double cx = p3.X - p2.X - p1.X + p0.X, cy = p3.Y - p2.Y - p1.Y + p0.Y;
            double s = 0.5, t = 0.5;
            for (int i = 0; i < 20; i++)
            {
                double fx = p0.X + s * ax + t * bx + s * t * cx - target.X;
                double fy = p0.Y + s * ay + t * by + s * t * cy - target.Y;
                double j11 = ax + t * cx, j12 = bx + s * cx;
                double j21 = ay + t * cy, j22 = by + s * cy;
                double det = j11 * j22 - j12 * j21;
                if (det == 0 || double.IsNaN(det))
                {
                    return new AngleD(double.NaN, double.NaN);
                }
                double ds = (fx * j22 - fy * j12) / det;
                double dt = (fy * j11 - fx * j21) / det;
                s -= ds;
                t -= dt;
                if (Math.Abs(ds) < 1e-12 && Math.Abs(dt) < 1e-12)
                {
                    break;
                }
            }

            double w0 = (1 - s) * (1 - t), w1 = s * (1 - t), w2 = (1 - s) * t, w3 = s * t;
            return new AngleD(
                w0 * points[0].Target.X + w1 * points[1].Target.X + w2 * points[2].Target.X + w3 * points[3].Target.X,
                w0 * points[0].Target.Y + w1 * points[1].Target.Y + w2 * points[2].Target.Y + w3 * points[3].Target.Y);
        }
    }
}
