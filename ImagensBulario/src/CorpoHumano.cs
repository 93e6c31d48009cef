/*
 * Builds a fixed catalogue of sixteen body parts, each pairing a Portuguese display name with an
 * image key from Fig1 to Fig16. The one static method creates a fresh list on every call and fills
 * it in a set order, so an entry keeps the same index across calls. The class holds only two
 * settable string properties and no shared state.
 */
using System.Collections.Generic;

namespace ImagensBulario
{
    /// <summary>
    /// One pair of a display name and an image key; both properties stay null until set, as the
    /// object initialisers below do.
    /// </summary>
    public class CorpoHumano
    {
        public string ParteCorpo { get; set; }
        /// <summary>
        /// Holds a key of the form FigN, the same kind of string Images.GetImage takes.
        /// </summary>
        public string ImageName { get; set; }

        /// <summary>
        /// Returns 16 entries in fixed order: index 5 is Coração with key Fig6, since keys count
        /// from Fig1 at index 0.
        /// </summary>
        public static List<CorpoHumano> GetListPartesCorpoHumano()
        {
            var list = new List<CorpoHumano>();

            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Aparelho Genital Feminino",
                ImageName = "Fig1"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Aparelho Genital Masculino",
                ImageName = "Fig2"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Aparelho Respiratório",
                ImageName = "Fig3"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Articulações e Ligamentos",
                ImageName = "Fig4"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Nervoso",
                ImageName = "Fig5"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Coração",
                ImageName = "Fig6"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Dente",
                ImageName = "Fig7"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Orelha",
                ImageName = "Fig8"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Olho",
                ImageName = "Fig9"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Digestório",
                ImageName = "Fig10"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Osteomuscular",
                ImageName = "Fig11"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Urinário",
                ImageName = "Fig12"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Pele",
                ImageName = "Fig13"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Órgãos dos Sentidos",
                ImageName = "Fig14"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Circulatório",
                ImageName = "Fig15"
            });
            list.Add(new CorpoHumano()
            {
                ParteCorpo = "Sistema Endócrino",
                ImageName = "Fig16"
            });

            // A new list is built per call, so a caller that adds or removes entries does not
            // change what later calls return.
            return list;
        }
    }
}
