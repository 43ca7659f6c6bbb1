namespace NorviVio.Serialization
{
    /// <summary>
    /// Defines common methods for objects serialization and deserialization.
    /// </summary>
    /// <typeparam name="T">The type of the serializing objects.</typeparam>
    public interface ISerializer<T>
    {
        /// <summary>
        /// Serializes the specified value.
        /// </summary>
        /// <param name="value">The value for serialization.</param>
        /// <returns>Indicates whether the process is completed successfully.</returns>
        bool Serialize(T value);

        /// <summary>
        /// Deserializes value from a persistent storage.
        /// </summary>
        /// <returns>All deserialized objects.</returns>
        T Deserialize();
    }
}
