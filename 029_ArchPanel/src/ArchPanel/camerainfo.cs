using System;

namespace ArchPanel
{
    /// <summary>
    /// Данные о камере
    /// </summary>
    public class CameraInfo
    {
        /// <summary>
        /// Идентификатор камеры в формате Guid
        /// </summary>
        public Guid GuidId { get; set; }
        /// <summary>
        /// Идентификатор камеру в формате строки
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Имя камеры
        /// </summary>
        public string Name { get; set; }
    }
}
