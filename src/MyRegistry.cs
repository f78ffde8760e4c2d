/*
 * Keeps three font-size settings in static fields, each defaulting to 14, and saves them under the
 * Konstanten.C_REG_ADR key. Each setter stores and writes only values above 7, and loadMyRegistry
 * reads all three back at once.
 */
namespace FbConsole
{
    class MyRegistry
    {
        static private int _menuSize = 14;
        static public int MenuSize
        {
            get { return _menuSize; }
            set
            {
                // Values of 7 or less are dropped without notice: setting 7 keeps the old size and
                // writes nothing.
                if (value > 7)
                {
                    _menuSize = value;
                    Basis.WriteRegInt(Konstanten.C_REG_ADR, "MenuFontSize", _menuSize);
                }
            }
        }

        static private int _listboxSize = 14;
        static public int ListboxSize
        {
            get { return _listboxSize; }
            set
            {
                if (value > 7)
                {
                    _listboxSize = value;
                    Basis.WriteRegInt(Konstanten.C_REG_ADR, "ListboxSize", _listboxSize);
                }
            }
        }

        static private int _editorSize = 14;
        static public int EditorSize
        {
            get { return _editorSize; }
            set
            {
                if (value > 7)
                {
                    _editorSize = value;
                    Basis.WriteRegInt(Konstanten.C_REG_ADR, "EditorSize", _editorSize);
                }
            }
        }

        /// <summary>
        /// Fills the fields directly rather than through the setters, so nothing is written back. A
        /// stored 6 is rejected and the default 14 stays.
        /// </summary>
        static public void loadMyRegistry()
        {
            int value = Basis.ReadRegInt(Konstanten.C_REG_ADR, "MenuFontSize");
            if (value > 7)
            {
                _menuSize = value;
            }
            value = Basis.ReadRegInt(Konstanten.C_REG_ADR, "ListboxSize");
            if (value > 7)
            {
                _listboxSize = value;
            }
            value = Basis.ReadRegInt(Konstanten.C_REG_ADR, "EditorSize");
            if (value > 7)
            {
                _editorSize = value;
            }
        }

    }
}
