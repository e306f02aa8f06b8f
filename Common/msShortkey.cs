namespace Common
{
    // Helper class, can also be used as output/input directly from/to Textedit-Box.
    public class msShortkey
    {
        public bool Control { get; set; }
        public bool Alt { get; set; }
        public int Key { get; set; }

        public string KeysString()
        {
            string R = "";
            if (Control)
                R = R + "CTRL+";
            if (Alt)
                R = R + "ALT+";
            // Key is cast straight to a character, so for example 65 gives "CTRL+A".
            R = R + (char)Key;
            return R;
        }        
    }
}
