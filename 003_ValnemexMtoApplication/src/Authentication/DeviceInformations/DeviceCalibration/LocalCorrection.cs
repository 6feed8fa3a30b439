/*
 * Corrects a measured Z height in two stages: a polynomial estimate whose coefficient set is
 * chosen by working distance, then a local adjustment that interpolates the residual errors of the
 * eight surrounding calibration grid points. The constructor runs its steps in order: it stores
 * the calibration points and coefficient sets, collects the distinct target values per axis,
 * derives a correction window per axis, and precomputes the polynomial estimate for every
 * calibration point. Each public CalculateLocalCorrection overload checks the window, finds the
 * neighbouring targets on each axis, looks up those precomputed points and subtracts the
 * interpolated residual. The single Lps3dFitting instance evaluates every polynomial.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Valnemex.MtoApplication.Authentication.RegressionCalculation;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public class LocalCorrection 
    {
        #region Private Properties

        /// <summary>
        /// Calibration points whose TargetX, TargetY and TrueValue values make up the grid. Every
        /// later target list and corner lookup is derived from these.
        /// </summary>
        private List<CalculationData> localCorrectionValues = null;
        /// <summary>
        /// Distinct target values per axis in ascending order, built once from
        /// localCorrectionValues.
        /// </summary>
        private Dictionary<AxisType,List<double>> targetValues = null;
        /// <summary>
        /// Correction window per axis from GetCorrectionRange. Points outside it are returned
        /// without local correction.
        /// </summary>
        private Dictionary<AxisType, Limit<double>> correctionRanges = null;

        private double[,,] tempCoefficients = null;
        private ushort standardWorkingDistance;
        /// <summary>
        /// Used in parallel with polynomialCoefficients: the index of the matching working-distance
        /// range selects the coefficient set at the same index.
        /// </summary>
        private List<CalculationRange> polynomialRanges = null;
        private List<double[,,]> polynomialCoefficients = null;

        /// <summary>
        /// Each axis needs more distinct target values than this, so at least three, so that at
        /// least one interior value remains after both end values are dropped.
        /// </summary>
        private static int measurementPointThreshold
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Fraction of the outermost grid spacing by which the correction window reaches past the
        /// interior targets.
        /// </summary>
        private static double correctionRangeRatio
        {
            get
            {
                return 0.5; // 50%
            }
        }

        /// <summary>
        /// Polynomial estimate for each calibration point, in the same order as
        /// localCorrectionValues. The corner lookup in calculateLocalCorrection reads from this
        /// list.
        /// </summary>
        private List<LocalCorrectedData> localCorrectedValues = null;
        private Lps3dFitting fitting = null;
        private Limit<double> measurementRange = null;     // 変位計の測定幅

        #endregion // Private Properties

        #region Create Instance

        /// <summary>
        /// Construction throws ArgumentException through GetCorrectionRange when any axis has fewer
        /// than three distinct target values.
        /// </summary>
        public LocalCorrection( List<CalculationData> localCorrectionValues,
                                double[,,] tempCoefficients,                    // 補正式 (温度依存係数)
                                ushort standardWorkingDistance,                 // 標準作動距離
                                List<CalculationRange> polynomialRanges,        // 補正式を得るために取得したDIA_comデータの作動距離
                                List<double[,,]> polynomialCoefficients,        // 作動距離が所定のの範囲内にあるDIA_comデータからmarquardt法で計算した近似式のパラメータ
                                uint displacementRange )                        // 変位計の測定幅
        {
            // These assignments must come before the derived values below are computed, because
            // getTargetArea, GetCorrectionRange and calculatePolynomialCorrection read these
            // fields and the fitting instance.
            this.localCorrectionValues = localCorrectionValues;
            this.tempCoefficients = tempCoefficients;
            this.standardWorkingDistance = standardWorkingDistance;
            this.polynomialRanges = polynomialRanges;
            this.polynomialCoefficients = polynomialCoefficients;

            this.fitting = new Lps3dFitting();
            // Unary minus on the uint gives a negative long, so the limit spans from minus to plus
            // the displacement range.
            this.measurementRange = new Limit<double>( displacementRange, -displacementRange );


            // ターゲット座標の高清格個所の値を取得
            this.targetValues = getTargetArea();

            // 各軸毎の補正範囲を取得
            // (補正式が与える-0.5 ～ 1.5に相当する格子上の物理座標　を求める)
            this.correctionRanges = GetCorrectionRange(localCorrectionValues);

            // 多項値近似式を用いた補正処理
            this.localCorrectedValues = calculatePolynomialCorrection();

        }

        #endregion // Create Instance

        #region Methods ////////////////////

        #region Public Methods

        /// <summary>
        /// Z値を局所補正する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="rawDisplacement"></param>
        /// <param name="correctedZ"></param>
        /// <returns></returns>
        public double CalculateLocalCorrection( double x, double y, double rawDisplacement, double correctedZ )
        {
            // 局部補正範囲内かチェック
            if ( !isCorrectionRange(x, y, correctedZ) )
            {
                // A point outside the window on any axis is returned unchanged.
                return correctedZ;
            }


            // 変位計の測定幅内ならば
            if ( measurementRange.IsInRange( correctedZ ) )
            {
                // 局部補正を計算する
                return calculateLocalCorrection( x, y, rawDisplacement, correctedZ );
            }
            else
            {
                // A Z value beyond the displacement range is also returned unchanged, even when it
                // lies inside the window.
                return correctedZ;
            }
        }

        /// <summary>
        /// Evaluates the polynomial for the point first, with end-range clamping enabled, and then
        /// checks the window. Unlike the other overload, it does not check the displacement range.
        /// </summary>
        public double CalculateLocalCorrection( CalculationData calculationData, double estimationValue = Double.NaN )
        {
            // 近似式で予測値を算出する
            LocalCorrectedData correctedData = calculatePolynomialCorrection( calculationData, isCorrectedData:true );


            // 局部補正範囲内かチェック
            if ( !isCorrectionRange( correctedData.X, correctedData.Y, correctedData.CorrectedZ ) )
            {
                // Outside the window, returns the caller's estimationValue when one is given.
                // Otherwise it returns the polynomial estimate, which is NaN if no coefficient set
                // matched.
                return Double.IsNaN( estimationValue ) ? correctedData.CorrectedZ : estimationValue;
            }

            // 局部補正を計算する
            return calculateLocalCorrection( correctedData.X, correctedData.Y, correctedData.RawDisplacement, correctedData.CorrectedZ );
        }

        /// <summary>
        /// Example: X targets {0, 10, 20, 30} have interior values {10, 20}. Half of each end gap
        /// is 5, so the X limit is built from 25 and 5, and X from 5 to 25 is inside.
        /// </summary>
        public static Dictionary<AxisType, Limit<double>> GetCorrectionRange( List<CalculationData> calculationData )
        {
            // X方向にのみ太い格子
            List<double> xTargetValues = calculationData.Select( data => data.TargetX ).Distinct().Select( x => x ).OrderBy(x=>x).ToList();

            // Y方向にのみ太い格子
            List<double> yTargetValues = calculationData.Select( data => data.TargetY ).Distinct().Select( y => y ).OrderBy(y=>y).ToList();

            // Z方向にのみ太い格子
            List<double> zTargetValues = calculationData.Select( data => data.TrueValue ).Distinct().Select( z => z ).OrderBy(z=>z).ToList();


            // Three or more distinct values per axis are required, otherwise the interior set
            // below would be empty.
            if( xTargetValues.Count <= measurementPointThreshold || yTargetValues.Count <= measurementPointThreshold || zTargetValues.Count <= measurementPointThreshold )
            {
                throw new ArgumentException();
            }


            // 補正式が与える測定点にはないターゲット値
            // (∵補正式が与える格子は高密度のため、-0.5 ～ 1.5に相当する格子位置に存在する)
            IEnumerable<double> xTargetValuesWithoutSp = xTargetValues.Take( xTargetValues.Count - 1 ).Skip(1);
            // The lists are sorted, so Take(Count - 1).Skip(1) keeps only the interior values by
            // dropping the largest and the smallest target.
            IEnumerable<double> yTargetValuesWithoutSp = yTargetValues.Take( yTargetValues.Count - 1 ).Skip(1);
            IEnumerable<double> zTargetValuesWithoutSp = zTargetValues.Take( zTargetValues.Count - 1 ).Skip(1);


            // 各軸の終点の値から最近傍格子までの格子間ひずみと指定の補正範囲から補正範囲内の値を計算する
            double outsideMinX = (xTargetValues.Max() - xTargetValuesWithoutSp.Max()) * correctionRangeRatio;   // 1.5側(現在値より大きい側)
            double inisideMinX = (xTargetValuesWithoutSp.Min() - xTargetValues.Min()) * correctionRangeRatio;   // -0.5側＝max側(現在値より小さい側)

            double outisdeMinY = (yTargetValues.Max() - yTargetValuesWithoutSp.Max()) * correctionRangeRatio;
            double insideMinY = (yTargetValuesWithoutSp.Min() - yTargetValues.Min()) * correctionRangeRatio;

            double outisdeMinZ = (zTargetValues.Max() - zTargetValuesWithoutSp.Max()) * correctionRangeRatio;
            double insideMinZ = (zTargetValuesWithoutSp.Min() - zTargetValues.Min()) * correctionRangeRatio;


            // Each Limit receives the extended upper value first and the extended lower value
            // second, rounded to that axis's digit count from CalculationData.
            return new Dictionary<AxisType, Limit<double>>()
                    {
                        { AxisType.X, new Limit<double>( Math.Round( xTargetValuesWithoutSp.Max() + outsideMinX, CalculationData.TargetXDigits ), 
                                                         Math.Round( xTargetValuesWithoutSp.Min() - inisideMinX, CalculationData.TargetXDigits ) ) },

                        { AxisType.Y, new Limit<double>( Math.Round( yTargetValuesWithoutSp.Max() + outisdeMinY, CalculationData.TargetYDigits ), 
                                                         Math.Round( yTargetValuesWithoutSp.Min() - insideMinY, CalculationData.TargetYDigits ) ) },      

                        { AxisType.Z, new Limit<double>( Math.Round( zTargetValuesWithoutSp.Max() + outisdeMinZ, CalculationData.TrueValueDigits ), 
                                                         Math.Round( zTargetValuesWithoutSp.Min() - insideMinZ, CalculationData.TrueValueDigits ) ) },

                    };

        }

        #endregion // Public Methods


        #region Private Methods

        /// <summary>
        /// 局所補正を計算する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="rawDisplacement"></param>
        /// <param name="correctedZ"></param>
        /// <returns></returns>
        private double calculateLocalCorrection( double x, double y, double rawDisplacement, double correctedZ )
        {
            // ターゲット格子状の計測値隣接点のXYZをDictionaryに格納する
            double[,] edgeCoordinates = getEdgeCoordinate( x, y, correctedZ );


            // ターゲット格子の隣接点(=折れ線を構成する2次元配列)の実測データをすべて取得する
            LocalCorrectedData[,,] surroundingMeasuredPoints = new LocalCorrectedData[2,2,2];
            // Index 0 is the lower neighbouring target and index 1 the upper one, in [x, y, z]
            // order. Every combination must exist exactly in the calibration data, because the
            // lookup uses First.
            surroundingMeasuredPoints[0, 0, 0] = getLocalCorrectionData( edgeCoordinates, 0, 0, 0 );
            surroundingMeasuredPoints[1, 0, 0] = getLocalCorrectionData( edgeCoordinates, 1, 0, 0 );
            surroundingMeasuredPoints[0, 1, 0] = getLocalCorrectionData( edgeCoordinates, 0, 1, 0 );
            surroundingMeasuredPoints[1, 1, 0] = getLocalCorrectionData( edgeCoordinates, 1, 1, 0 );
            surroundingMeasuredPoints[0, 0, 1] = getLocalCorrectionData( edgeCoordinates, 0, 0, 1 );
            surroundingMeasuredPoints[1, 0, 1] = getLocalCorrectionData( edgeCoordinates, 1, 0, 1 );
            surroundingMeasuredPoints[0, 1, 1] = getLocalCorrectionData( edgeCoordinates, 0, 1, 1 );
            surroundingMeasuredPoints[1, 1, 1] = getLocalCorrectionData( edgeCoordinates, 1, 1, 1 );


            // 各格子点間の測定値と封止値の差を取得
            double xDelta = surroundingMeasuredPoints[1, 1, 1].X - surroundingMeasuredPoints[0, 0, 0].X;
            // Spans use the measured X, Y and raw displacement of opposite corners [0,0,0] and
            // [1,1,1], not their target values.
            double yDelta = surroundingMeasuredPoints[1, 1, 1].Y - surroundingMeasuredPoints[0, 0, 0].Y;
            double rawDisplacementDelta = surroundingMeasuredPoints[1, 1, 1].RawDisplacement - surroundingMeasuredPoints[0, 0, 0].RawDisplacement;

            // 各格子点間のインデックス値の差を取得(格子間距離を1と考えたときの補間点の位置)
            double xRate = xDelta != 0.0 ? (x - surroundingMeasuredPoints[0, 0, 0].X) / xDelta : 1.0;
            // A zero span sets the rate to 1.0, which takes the upper neighbour's residual
            // entirely. This happens, for example, when both corners resolve to the same clamped
            // point.
            double yRate = yDelta != 0.0 ? (y - surroundingMeasuredPoints[0, 0, 0].Y) / yDelta : 1.0;
            double rawDisplacementRate = rawDisplacementDelta != 0.0 ? ( rawDisplacement - surroundingMeasuredPoints[0, 0, 0].RawDisplacement ) / rawDisplacementDelta : 1.0;


            // 各ターゲット格子点に於ける実測値と局所補正値の差を取得
            double errorZ000 = xRate * surroundingMeasuredPoints[1, 0, 0].ResidualError + ( 1.0 - xRate ) * surroundingMeasuredPoints[0, 0, 0].ResidualError;
            double errorZ010 = xRate * surroundingMeasuredPoints[1, 1, 0].ResidualError + ( 1.0 - xRate ) * surroundingMeasuredPoints[0, 1, 0].ResidualError;
            double errorZ001 = xRate * surroundingMeasuredPoints[1, 0, 1].ResidualError + ( 1.0 - xRate ) * surroundingMeasuredPoints[0, 0, 1].ResidualError;
            double errorZ011 = xRate * surroundingMeasuredPoints[1, 1, 1].ResidualError + ( 1.0 - xRate ) * surroundingMeasuredPoints[0, 1, 1].ResidualError;

            // Then interpolates along Y between the pairs already interpolated along X.
            double errorZ00 = yRate * errorZ010 + ( 1.0 - yRate ) * errorZ000;
            double errorZ01 = yRate * errorZ011 + ( 1.0 - yRate ) * errorZ001;

            // Last, interpolates between the lower and upper Z layers using raw displacement,
            // although those layers were chosen by comparing correctedZ with TrueValue targets. A
            // NaN result, from a corner whose estimate is NaN, leaves correctedZ unchanged.
            double errorZ0 = rawDisplacementRate * errorZ01 + ( 1.0 - rawDisplacementRate ) * errorZ00;


            // 局部補正値を取得
            return correctedZ - ( Double.IsNaN( errorZ0 ) ? 0.0 : errorZ0 );
        }

        /// <summary>
        /// Evaluates one point in two passes: the temperature coefficients give a working distance
        /// when none is recorded, then the coefficient set chosen for that distance gives the Z
        /// estimate.
        /// </summary>
        private LocalCorrectedData calculatePolynomialCorrection( CalculationData calculationData, bool isCorrectedData = false )
        {
            LocalCorrectedData correctedData = new LocalCorrectedData( calculationData );

            double workingDistance = 0;
            // A NaN working distance is estimated from the temperature-dependent coefficients and
            // then offset by the standard working distance.
            if( Double.IsNaN( calculationData.WorkingDistance ) )
            {
                // 格子情報から実測値を算出
                var (distance, _) = fitting.CalculationEstimation( calculationData, this.tempCoefficients );

                // 格子面から変位計までの距離
                workingDistance = this.standardWorkingDistance + distance;
            }
            else
            {
                workingDistance = calculationData.WorkingDistance;
            }


            // 多項近似式の使用を決定させる設定パラメータ
            int dimensionIndex;
            // When no coefficient set applies, CorrectedZ keeps the NaN set by the
            // LocalCorrectedData constructor.
            if( !getDimensionIndex( workingDistance, isCorrectedData:isCorrectedData, dimensionIndex:out dimensionIndex ) )
            {
                return correctedData;
            }


            // 実測データを格子上データで推定する
            var (estimationValue, _) = fitting.CalculationEstimation( calculationData, polynomialCoefficients[dimensionIndex] );


            // 補正値を代入して戻す
            correctedData.CorrectedZ = estimationValue;

            return correctedData;
        }

        /// <summary>
        /// 補正式の値で置き換える
        /// </summary>
        /// <returns></returns>
        private List<LocalCorrectedData> calculatePolynomialCorrection()
        {
            // Results keep the order of localCorrectionValues.
            List<LocalCorrectedData> localCorrectedValues = new List<LocalCorrectedData>();

            foreach( var localCorrectionValue in localCorrectionValues )
            {
                LocalCorrectedData correctedData = calculatePolynomialCorrection( localCorrectionValue, isCorrectedData:true );

                // 補正値を代入して戻す
                localCorrectedValues.Add( correctedData );
            }

            return localCorrectedValues;

        }

        /// <summary>
        /// 多項近似式を用いた補正処理の要否情報を取得する
        /// </summary>
        /// <param name="workingDistance"></param>
        /// <param name="dimensionIndex"></param>
        /// <returns></returns>
        private bool getDimensionIndex( double workingDistance, bool isCorrectedData, out int dimensionIndex )
        {
            // 該当する次元インデックスを初期化
            dimensionIndex = -1;

            // 補正式が存在しないのならばfalse
            if ( this.polynomialRanges.Count == 0 )
            {
                // With no ranges, the index stays -1 and no polynomial is applied.
                return false;
            }


            // 使用する補正式の次元インデックスを取得する
            for ( int i = 0; i < this.polynomialRanges.Count; i++ )
            {
                // The loop does not stop at the first match, so when ranges overlap the last
                // matching range wins.
                if( this.polynomialRanges[ i ].IsInRange( workingDistance ) )
                {
                    dimensionIndex = i;
                }
            }



            // 補正値の結果を流用する場合ならば、Markuart法による補正式が作動距離範囲を逸脱している場合、端の値を拾う
            if ( isCorrectedData )
            {
                // With clamping enabled, a distance below every range start takes index 0 and one
                // above every range end takes the last index. A distance in a gap between ranges
                // stays at -1, so the method returns false.
                if ( dimensionIndex < 0 || this.polynomialRanges.Count <= dimensionIndex )
                {
                    // 封止範囲(最小値, 最大値)
                    ushort minWorkingDistance = polynomialRanges.Min( range => range.StartingPoint );
                    ushort maxWorkingDistance = polynomialRanges.Max( range => range.EndingPoint );


                    // 範囲下限側のとき
                    if ( workingDistance < minWorkingDistance )
                    {
                        dimensionIndex = 0;
                    }
                    // 範囲上限側のとき
                    else if ( maxWorkingDistance < workingDistance )
                    {
                        dimensionIndex = polynomialRanges.Count - 1;
                    }
                }
            }


            // 局所ひずみ補正の適用範囲内ならば補正を計算する
            return ( 0 <= dimensionIndex && dimensionIndex < this.polynomialRanges.Count );
        }

        private double[,] getEdgeCoordinate( double x, double y, double z )
        {
            // Rows follow AxisType and columns follow ComponentType. getLocalCorrectionData reads
            // rows 0, 1 and 2 as the X, Y and Z targets, and reads columns with the 0/1 corner
            // indices.
            double[,] edgeCoordinates = new double[Enum.GetValues( typeof( AxisType ) ).Length, Enum.GetValues( typeof( ComponentType ) ).Length];

            foreach ( AxisType axisType in Enum.GetValues( typeof( AxisType ) ) )
            {
                foreach ( ComponentType componentType in Enum.GetValues( typeof( ComponentType ) ) )
                {
                    edgeCoordinates[(int)axisType, (int)componentType] = getComponentValue( axisType, componentType, this.targetValues[axisType], x, y, z );
                }
            }

            return edgeCoordinates;
        }

        /// <summary>
        /// Example: with targets {0, 10, 20, 30}, a value of 12 gives 10 and 20. A value of 10
        /// gives 0 and 20. A value of -3 gives 0 for both, and 35 gives 30 for both, so both
        /// neighbours are equal outside the grid.
        /// </summary>
        private double getComponentValue( AxisType axisType, ComponentType componentType, List<double> targetValues, double x, double y, double z )
        {
            // 引数の値を取得する
            double measurementValue;
            switch ( axisType )
            {
                case AxisType.X:        measurementValue = x;    break;
                case AxisType.Y:        measurementValue = y;    break;
                case AxisType.Z:        measurementValue = z;    break;
                default: throw new NotImplementedException();
            }



            // 境界値に近いターゲット値を取得
            double marginValue = 0.0;
            switch ( componentType )
            {
                case ComponentType.InitialPoint:

                    double initialValue = targetValues.Min();
                    if( measurementValue <= initialValue )
                    {
                        return initialValue;
                    }
                    // Uses strict less-than, so a value equal to an interior target takes the
                    // target below it.
                    marginValue = targetValues.Where( value => value < measurementValue ).Max();
                    break;

                case ComponentType.TerminalPoint:

                    double terminalValue = targetValues.Max();
                    if( terminalValue <= measurementValue )
                    {
                        return terminalValue;
                    }
                    // Uses strict greater-than, so a value equal to an interior target takes the
                    // target above it.
                    marginValue = targetValues.Where( value => measurementValue < value ).Min();
                    break;

                default: throw new NotImplementedException();
            }


            return marginValue;
        }

        private LocalCorrectedData getLocalCorrectionData( double[,] edgeCoordinates, int xIndex, int yIndex, int zIndex )
        {
            // Matches with exact double equality against the stored targets. First throws
            // InvalidOperationException when no calibration point has that exact combination.
            return this.localCorrectedValues.First( value => value.TargetX == edgeCoordinates[0, xIndex] && value.TargetY == edgeCoordinates[1, yIndex] && value.TrueValue == edgeCoordinates[2, zIndex] );
        }

        /// <summary>
        /// 簡易補正を行える補正ターゲット格子の値を取得する
        /// (太い格子が存在する個所を取得する)
        /// </summary>
        private Dictionary<AxisType, List<double>> getTargetArea()
        {
            // X方向にのみ太い格子
            List<double> xTargetValues = localCorrectionValues.Select( data => data.TargetX ).Distinct().Select( x => x ).OrderBy( x => x ).ToList();

            // Y方向にのみ太い格子
            List<double> yTargetValues = localCorrectionValues.Select( data => data.TargetY ).Distinct().Select( y => y ).OrderBy( y => y ).ToList();

            // Z方向にのみ太い格子
            List<double> zTargetValues = localCorrectionValues.Select( data => data.TrueValue ).Distinct().Select( z => z ).OrderBy( z => z ).ToList();


            // Builds the same sorted distinct lists that GetCorrectionRange computes, keyed by
            // axis for getEdgeCoordinate.
            return new Dictionary<AxisType, List<double>>()
                    {
                        { AxisType.X, xTargetValues },
                        { AxisType.Y, yTargetValues },
                        { AxisType.Z, zTargetValues },
                    };
        }

        private bool isCorrectionRange( double x, double y, double correctedZ )
        {
            // All three axes must pass. A NaN Z fails both comparisons in IsInRange, so it counts
            // as outside the window.
            return this.correctionRanges[AxisType.X].IsInRange( x ) && this.correctionRanges[AxisType.Y].IsInRange( y ) && this.correctionRanges[AxisType.Z].IsInRange( correctedZ );
        }

        #endregion // Private Methods

        #endregion // Methods ////////////////////

        /// <summary>
        /// The member values are cast to int and used as column indices in the edge-coordinate
        /// array.
        /// </summary>
        private enum ComponentType
        {
            InitialPoint,   // 始点
            TerminalPoint,  // 終点
        }

        /// <summary>
        /// Pairs one calibration point with its polynomial estimate, so that the residual against
        /// the true value can be read directly.
        /// </summary>
        private class LocalCorrectedData
        {
            #region Public Properties

            public double WorkingDistance { get; set; }
            public double TrueValue { get; set; }   // 封止値
            public double TargetX { get; set; }
            public double TargetY { get; set; }
            public double X { get; set; }
            public double Y { get; set; }
            public double RawDisplacement { get; set; } // 補正前のZ
            public double CorrectedZ { get; set; }

            /// <summary>
            /// 残差
            /// </summary>
            public double ResidualError { get { return CorrectedZ - TrueValue; } }

            #endregion // Public Properties



            #region Create Instance

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="data"></param>
            public LocalCorrectedData( CalculationData data )
            {
                this.WorkingDistance = data.WorkingDistance;
                this.TargetX = data.TargetX;
                this.TargetY = data.TargetY;
                this.TrueValue = data.TrueValue;
                this.X = data.X;
                this.Y = data.Y;
                // The uncorrected Z is kept as RawDisplacement; it is the quantity that
                // rawDisplacementRate interpolates along.
                this.RawDisplacement = data.Z;
                // Stays NaN until the polynomial estimate is assigned, so ResidualError is also
                // NaN for points without a matching coefficient set.
                this.CorrectedZ = Double.NaN;
            }

            #endregion // Create Instance


            #region Methods ////////////////////


            public double GetMeasurementValue( AxisType axisType )
            {
                switch ( axisType )
                {
                    case AxisType.X:        return this.X;
                    case AxisType.Y:        return this.Y;
                    // For Z, returns the polynomial-corrected value, not the raw displacement.
                    case AxisType.Z:        return this.CorrectedZ;
                    default: throw new NotImplementedException();   // 軸数が足りません
                }
            }

            public override string ToString()
            {
                return $"{this.WorkingDistance}, {this.TargetX}, {this.TargetY}, {this.TrueValue}, {this.X}, {this.Y}, {this.CorrectedZ}";
            }
            #endregion  // Methods ////////////////////
        }
    }
}
