namespace MaterialLib.CatalogTool
{
    /// <summary>
    /// One thickness variant of a material: the ';'-separated entries of the Dichte, Lambda, Dicke,
    /// Rohdichte and Mörtelgruppe columns at the same position.
    /// </summary>
    public class Materialstärke
    {
        public double Dicke { get; set; }
        public double Lambda { get; set; }
        public double Dichte { get; set; }
        public double Dichte_w { get; set; }
        public int Mörtel { get; set; } = 3;

        public Materialstärke Copy() { return (Materialstärke)MemberwiseClone(); }
    }
}
