/*
 * Extends Ouvrage with the attributes of a flood or submersion protection work. It is declared
 * without an access modifier, so it is internal, and it carries no COM attributes.
 */
namespace ReaderStarDT.StarDT.Mapping
{
    class ProtectionInondationSubmersion : Ouvrage
    {
        public MateriauOuvrage Materiau { get; set; }
        public bool PresenceParafouille { get; set; }
        public bool PresenceDrainage { get; set; }
        public StructureOuvrage StructureOuvrage { get; set; }
        public ProtectionPiedTalus Protection { get; set; }
        public string ProtectionSurfaceTalus { get; set; }
        public TypeOuvrage TypeOuvrage { get; set; }
        public string CaracteristiquesCretes { get; set; }
        public string TalusAval { get; set; }
    }
}
