using System;

namespace ReaderStarDT.StarDT.Mapping
{
    /// <summary>
    /// Géométrie des accessoires de réseau : vannes, encoches, manchons, béquilles, etc. 
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("1750C9F1-EE9F-4B92-9E49-31E595E22916")]
    public class Accessoire: BaseNoeudReseau
    {
        /// <summary>
        /// Type d’accessoire : changement de direction, changement de diamètre, jonction tubulaire, vanne, etc.
        /// </summary>
        public TypeAccessoireValue TypeAccessoire { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="membre"></param>
        public Accessoire(Member membre): base(membre)
        {
            // The base constructor has already read membre.Accessoire for the node, element and
            // ouvrage fields; only the accessory type is added here.
            InitAccessoire(membre);
        }

        private void InitAccessoire(Member membre)
        {
            AccessoireGML dao = membre.Accessoire;
            if (dao != null)
            {
                TypeAccessoire = TypeAccessoireValue.EnumUnknown;
                // This uses ConvertToEnum and not the InspireStarDT variant used for Statut, so
                // the last href segment is converted as it stands.
                if (dao.TypeAccessoire != null && !string.IsNullOrEmpty(dao.TypeAccessoire.Href))
                    TypeAccessoire = Outils.ConvertToEnum<TypeAccessoireValue>(dao.TypeAccessoire.Href.Substring(dao.TypeAccessoire.Href.LastIndexOf("/") + 1));
                
        }
        }



        public override Member  GetMembre()
        {
            return base.GetMembre();
        }




    }
}
