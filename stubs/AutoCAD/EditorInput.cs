// Stand-in for AutoCAD's API (Autodesk.AutoCAD.EditorInput): only the members the plug-in calls.
// A pick is a line read from standard input: "x,y" or "x,y,z" for a point, degrees for an
// angle; an empty line answers None, the end of input Cancel, anything else asks again.
using System;
using System.Globalization;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { OK, None, Cancel }

    public abstract class PromptOptions
    {
        protected PromptOptions(string message) { Message = message; }

        public string Message { get; }
    }

    public class PromptPointOptions : PromptOptions
    {
        public PromptPointOptions(string message) : base(message) { }

        public bool AllowNone { get; set; }
    }

    public class PromptAngleOptions : PromptOptions
    {
        public PromptAngleOptions(string message) : base(message) { }
    }

    public class PromptPointResult
    {
        internal PromptPointResult(PromptStatus status, Point3d value) { Status = status; Value = value; }

        public PromptStatus Status { get; }

        public Point3d Value { get; }
    }

    public class PromptDoubleResult
    {
        internal PromptDoubleResult(PromptStatus status, double value) { Status = status; Value = value; }

        public PromptStatus Status { get; }

        public double Value { get; }
    }

    public class Editor
    {
        internal Editor() { }

        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            double[] xyz;
            PromptStatus status = Ask(options, 2, 3, out xyz);
            return new PromptPointResult(status, status == PromptStatus.OK ? new Point3d(xyz[0], xyz[1], xyz.Length > 2 ? xyz[2] : 0) : new Point3d());
        }

        /// <summary>The angle is typed in degrees and given back in radians.</summary>
        public PromptDoubleResult GetAngle(PromptAngleOptions options)
        {
            double[] degrees;
            PromptStatus status = Ask(options, 1, 1, out degrees);
            return new PromptDoubleResult(status, status == PromptStatus.OK ? degrees[0] * Math.PI / 180 : 0);
        }

        static PromptStatus Ask(PromptOptions options, int fewest, int most, out double[] numbers)
        {
            while (true)
            {
                Console.Write(options.Message);
                string line = Console.In.ReadLine();
                numbers = null;
                if (line == null) return PromptStatus.Cancel;
                // AllowNone is not checked: an empty line gives None even when it is false, where
                // AutoCAD asks again for a point.
                if (line.Trim() == "") return PromptStatus.None;
                string[] parts = line.Split(',');
                numbers = new double[parts.Length];
                bool valid = parts.Length >= fewest && parts.Length <= most;
                for (int i = 0; i < parts.Length; i++)
                {
                    valid &= double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i]);
                }
                if (valid) return PromptStatus.OK;
            }
        }
    }
}
