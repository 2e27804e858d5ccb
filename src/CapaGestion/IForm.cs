namespace ZalveNo.CapaGestion
{
    /// <summary>
    /// A form that takes back the text edited in frmAmpliaTxt.
    /// </summary>
    public interface IForm
    {
        void cambiarTexto(string text);
    }
}
