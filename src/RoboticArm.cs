using System;

namespace Robot_arm_control
{
    /// <summary>
    /// The six servo positions of the arm, in servo order, and each servo's upper bound.
    /// </summary>
    public class RoboticArm
    {
        public int[] servo = { 90, 120, 90, 120, 120, 0 };
        public int[] limits = { 270, 270, 270, 270, 270, 270 };

        public int GetPosition(int ser)
        {
            return servo[ser];
        }

        /// <summary>
        /// A position over the servo's limit is kept at the limit.
        /// </summary>
        public void SetPosition(int ser, int value)
        {
            servo[ser] = Math.Min(value, limits[ser]);
        }

        /// <summary>
        /// One frame for the arm: the six positions separated by single spaces, ended by a newline.
        /// </summary>
        public override string ToString()
        {
            return string.Join(" ", servo) + "\n";
        }
    }
}
