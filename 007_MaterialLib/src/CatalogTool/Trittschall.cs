namespace MaterialLib.CatalogTool
{
    /// <summary>
    /// An impact-sound insulation material and its dynamic stiffness (Wert, MN/m³).
    /// </summary>
    public class Trittschall
    {
        public string Name { get; set; }
        public double Wert { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
