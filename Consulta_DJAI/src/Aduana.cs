/*
 * Holds an id and a description, both strings that stay null until set.
 */
namespace Consulta_DJAI
{
    public class Aduana
    {
        private string _id = null;
        private string _descripcion = null;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        /// <summary>
        /// The object prints as its description, or as null if that was never set.
        /// </summary>
        public override string ToString()
        {
            return descripcion;
        }
   }
}
