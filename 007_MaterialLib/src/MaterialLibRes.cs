namespace MaterialLib
{
    /// <summary>
    /// File names of the pictures and help texts in the data folder (DATAPATH), which ends with a
    /// backslash, so a name is appended to it as it stands.
    /// </summary>
    public static class MaterialLibRes
    {
        public const string lupe = "lupe.png";
        public const string rücksetzen = "ruecksetzen.png";
        public const string standard = "standard.png";
        public const string putz = "putz.png";
        public const string beton = "beton.png";
        public const string bauplatt = "bauplatt.png";
        public const string mauerwerk = "mauerwerk.png";
        public const string daemmsto = "daemmsto.png";
        public const string holz = "holz.png";
        public const string abdichtu = "abdichtu.png";
        public const string estr_zement = "estr_zement.png";
        public const string estr_asphalt = "estr_asphalt.png";
        public const string sonstige = "sonstige.png";
        public const string catalog = "catalog.png";
        public const string catalog_big = "catalog_big.png";
        public const string plus = "plus.png";
        public const string plus_big = "plus_big.png";
        public const string rem_icon = "rem_icon.png";
        public const string rename = "rename.png";
        public const string upload = "upload.png";
        public const string copyico = "copy.png";
        public const string pasteico = "paste.png";
        public const string ico5 = "ico5.png";
        public const string warning = "warning.bmp";
        public const string dibt = "dibt.bmp";
        public const string rtf_dibt = "dibt.rtf";
        public const string download = "download.png";
    }
}
