using System.Collections.Generic;

namespace TelneVik.Tasnif.Base
{
    /// <summary>
    /// A 2xx HTTP status does not guarantee success. Callers must check Success, and Code, Reason
    /// and Errors describe a failure only when present.
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// Успешный запрос
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Тип ошибки(если имеется)
        /// </summary>
        public int? Code { get; set; }

        /// <summary>
        /// Описание ошибки(если имеется)
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Массивы ошибок
        /// </summary>
        public List<Error> Errors { get; set; }

        public class Error
        {
            public string Field { get; set; }
            public string Message { get; set; }
        }
    }
}
