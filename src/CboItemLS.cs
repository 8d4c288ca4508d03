namespace MainProject
{
    /// <summary>
    /// Elemento di una combo: un id e il testo che mostra.
    /// </summary>
    public class CboItemLS
    {
        public long Id;
        public string Text;

        public CboItemLS(long id, string text)
        {
            Id = id;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
