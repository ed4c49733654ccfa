namespace ReaderStarDT
{
    /// <summary>
    /// Statut de la réponse
    /// </summary>
	public enum StatutReponse
    {
        /// <summary>
        /// Inconnu is 0, so an unset status is neither OK (1) nor KO (2).
        /// </summary>
        Inconnu = 0,

            OK,
            KO

    }
}
