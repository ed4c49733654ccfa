/*
 * Carries the outcome of a read: a status value and an error message text.
 */
namespace ReaderStarDT
{
    public class ReponseGML
    {
        public StatutReponse Statut { get; set; }
        public string Error { get; set; }
    }
}
