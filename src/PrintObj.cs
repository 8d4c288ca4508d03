namespace MainProject
{
    /// <summary>
    /// Oggetto da stampare con cPrinter: pagina (da 0), posizione in millimetri e tipo.
    /// </summary>
    public interface IPrintObj
    {
        int page { get; }
        float x { get; }
        float y { get; }
        string type { get; }
    }

    /// <summary>
    /// Testo; y è il bordo inferiore del testo, fontSize è in millimetri, angle in gradi.
    /// </summary>
    public class PrintTextObj : IPrintObj
    {
        public int page { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public string type { get { return "TEXT"; } }
        public string text { get; set; }
        public string fontName { get; set; }
        public float fontSize { get; set; }
        public bool bold { get; set; }
        public float angle { get; set; }
    }

    /// <summary>
    /// Immagine da file; con width 0 la stampa nella sua misura.
    /// </summary>
    public class PrintImageObj : IPrintObj
    {
        public int page { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public string type { get { return "IMAGE"; } }
        public string fileName { get; set; }
        public float width { get; set; }
        public float height { get; set; }
    }

    /// <summary>
    /// Rettangolo, diviso in righe e colonne.
    /// </summary>
    public class PrintRectObj : IPrintObj
    {
        public int page { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public string type { get { return "RECT"; } }
        public float width { get; set; }
        public float height { get; set; }
        public int rows { get; set; }
        public int columns { get; set; }
    }

    /// <summary>
    /// Linea da (x, y) a (x2, y2).
    /// </summary>
    public class PrintLineObj : IPrintObj
    {
        public int page { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public string type { get { return "LINE"; } }
        public float x2 { get; set; }
        public float y2 { get; set; }
    }
}
