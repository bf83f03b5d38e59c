namespace be.cyladex.nbtbase.interfaces
{
    /// <summary>
    /// Ties an object to the protection id that is checked before it is used.
    /// </summary>
    public interface IPassWordProtectable
    {
        /// <summary>
        /// For this object, set the id that needs contollo when 'using the object'
        /// </summary>
        void SetProtectionID(int id);

        /// <summary>
        /// Get the id in an object that needs authorisation to use
        /// </summary>
        int GetProtectionID ();
    }
}
