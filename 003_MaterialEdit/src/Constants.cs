namespace MaterialEdit
{
    //
    // Gewerkebezeichnungen
    //
    class Constants
    {
        // wird benutzt für die Rohrbibliothek
        public const int VentTrade = 1; // Lueftung
        /// <summary>
        /// Each trade from here to ElectricTrade is a distinct single bit, so these values can be
        /// combined with bitwise OR.
        /// </summary>
        public const int HeatTrade = 2; // Heizung
        public const int SanTrade = 4; // Sanitaer
        public const int WasteTrade = 8; // Abwasser
        public const int ElectricTrade = 16; // Elektro
        // Regenwasserleitung
        public const int RainTrade = 224;
        // Sprinklerleitung
        public const int SprinklerTrade = 800;
    }
}
