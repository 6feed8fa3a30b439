/*
 * Holds the latest angle, corrected-angle and displacement arrays for access from several threads.
 * Update methods swap in a whole array reference under a lock, TryGet methods read one
 * bounds-checked element under the same lock, and Clear methods zero existing elements without
 * changing the length. The angle and corrected-angle arrays share one lock and the displacements
 * have their own, so angle and displacement calls never wait on each other. All arrays start
 * empty, so every TryGet returns false until the matching Update has supplied data.
 */
using System;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
    internal class SharedData
    {
        #region Fields
        private PointD[] angles;
        private PointD[] correctedAngles;
        private double[] displacements;
        /// <summary>
        /// Guards both angles and correctedAngles.
        /// </summary>
        private object lockObjectAngle;
        private object lockObjectDisplacement;
        #endregion

        #region Constructors
        public SharedData()
        {
            angles = new PointD[0];
            correctedAngles = new PointD[0];
            displacements = new double[0];
            lockObjectAngle = new object();
            lockObjectDisplacement = new object();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads without taking a lock and checks only angles, not correctedAngles; since clearing
        /// keeps the length, a cleared array still counts as not empty.
        /// </summary>
        public bool IsEmptyAngle => angles.Length == 0;
        public bool IsEmptyDisplacement => displacements.Length == 0;
        #endregion

        #region Methods
        /// <summary>
        /// Elements become null in place, so afterwards TryGetAngle still returns true for a valid
        /// index but yields a null angle.
        /// </summary>
        public void ClearAngle()
        {
            lock (lockObjectAngle)
            {
                Array.Clear(angles, 0, angles.Length);
            }
        }
        public void ClearCorrectedAngle()
        {
            lock (lockObjectAngle)
            {
                Array.Clear(correctedAngles, 0, correctedAngles.Length);
            }
        }
        /// <summary>
        /// After this, TryGetDisplacement returns true with 0 for any valid index rather than
        /// false.
        /// </summary>
        public void ClearDisplacement()
        {
            lock (lockObjectDisplacement)
            {
                Array.Clear(displacements, 0, displacements.Length);
            }
        }
        /// <summary>
        /// With three stored angles, index 2 returns true with the third angle; index 3 or -1
        /// returns false with angle set to null.
        /// </summary>
        public bool TryGetAngle(int index, out PointD angle)
        {
            lock (lockObjectAngle)
            {
                if (index < 0 
                    || angles.Length == 0
                    || angles.Length <= index)
                {
                    angle = null;
                    return false;
                }

                angle = angles[index];
            }

            return true;
        }
        public bool TryGetCorrectedAngle(int index, out PointD correctedAngle)
        {
            lock (lockObjectAngle)
            {
                if (index < 0
                    || correctedAngles.Length == 0
                    || correctedAngles.Length <= index)
                {
                    correctedAngle = null;
                    return false;
                }

                correctedAngle = correctedAngles[index];
            }

            return true;
        }
        public bool TryGetDisplacement(int index, out double displacement)
        {
            lock (lockObjectDisplacement)
            {
                if (index < 0 
                    || displacements.Length == 0
                    || displacements.Length <= index)
                {
                    displacement = 0;
                    return false;
                }

                displacement = displacements[index];
            }

            return true;
        }
        /// <summary>
        /// Stores the caller's array reference without copying, so later changes the caller makes
        /// to that array appear in TryGetAngle results.
        /// </summary>
        public void UpdateAngle(PointD[] angles)
        {
            lock (lockObjectAngle)
            {
                this.angles = angles;
            }
        }
        public void UpdateCorrectedAngle(PointD[] correctedAngles)
        {
            lock (lockObjectAngle)
            {
                this.correctedAngles = correctedAngles;
            }
        }
        /// <summary>
        /// The new array replaces the old one whole, so a reader holding the lock sees either the
        /// old or the new array, never a mix.
        /// </summary>
        public void UpdateDisplacement(double[] displacements)
        {
            lock (lockObjectDisplacement)
            {
                this.displacements = displacements;
            }
        }
        #endregion
    }
}
