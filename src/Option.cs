using System.Linq;

namespace obdator.TORVATRO
{
    /// <summary>
    /// One entry of a device setting's table: the caption shown, the value the device uses and a
    /// scale (the base clock's period in ms).
    /// </summary>
    public class Option
    {
        public string Caption { get; }
        public ushort Value { get; }
        public double Scale { get; }

        public Option(string Caption, ushort Value, double Scale = 1)
        {
            this.Caption = Caption;
            this.Value = Value;
            this.Scale = Scale;
        }

        public override string ToString()
        {
            return Caption;
        }

        /// <summary>
        /// A value missing from the table is shown as the number itself.
        /// </summary>
        public static string getCaption(Option[] Items, ushort Value)
        {
            return Items.FirstOrDefault(o => o.Value == Value)?.Caption ?? Value.ToString();
        }

        public static double getScale(Option[] Items, ushort Value)
        {
            return Items.FirstOrDefault(o => o.Value == Value)?.Scale ?? 1;
        }
    }
}
