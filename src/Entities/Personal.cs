namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Staff entry whose id is an int, unlike the decimal Generadorid used in the other entities.
    /// </summary>
    public class Personal
    {
       private int  generadorId;
       private string nombre;

       public int Generadorid
       {
           get { return generadorId; }
           set { generadorId = value; }
       }
       public string Nombre
       {
           get { return nombre; }
           set { nombre = value; }
       }

       public override string ToString()
       {
           // Returns an empty string when Nombre is null, for example while the item is
           // being bound to a list.
           return nombre ?? string.Empty;
       }
    }
}
