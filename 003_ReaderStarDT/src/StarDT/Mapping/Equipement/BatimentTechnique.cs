/*
 * Maps a technical building member entirely through BaseConteneur; it adds no fields, and its
 * accessor returns the base member.
 */
using System.Runtime.InteropServices;


namespace ReaderStarDT.StarDT.Mapping
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("c11499a6-c2d5-486f-ae74-cd3ff8b8bd66")]
    public class BatimentTechnique : BaseConteneur
    {
        /// <summary>
        /// Constructeur par membre
        /// </summary>
        /// <param name="membre"></param>
        public BatimentTechnique(Member membre) : base(membre)
        {

        }
        public override Member GetMembre()
        {
            return base.GetMembre();
        }
    }
}
