/*
 * Keeps one shared DidoxClient in static fields and hands it out. SetSettings and SetLogger must
 * both run before GetClient can build a client; GetClient reuses the cached client while it stays
 * connected and otherwise creates and authorizes a new one.
 */
using TelneVik.DocFlow.Services;
using System;

namespace TelneVik.DocFlow.Didox
{
    public class DidoxDI
    {
        private static DidoxClient _client;
        private static DidoxSettings _settings;
        private static ILogger _logger;

        public static void SetSettings(string settings)
        {
            try
            {
                // If Decrypt throws, the exception reaches the caller and the previous settings
                // stay in place.
                _settings = DidoxSettings.Decrypt(settings);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetLogger(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Получить работающего клиента
        /// </summary>
        /// <exception cref="Exception">
        /// Не заданы настройки или логгер
        /// </exception>
        /// <returns>Подключённый клиент или null, если авторизация не удалась</returns>
        public static DidoxClient GetClient()
        {
            if (_client != null && _client.IsConnected)
            {
                // Если уже подключены
                return _client;
            }

            if (_settings == null)
            {
                throw new Exception("Settings is null");
            } 
            
            if (_logger == null)
            {
                throw new Exception("Logger is null");
            }

            // A client whose IsConnected was cleared by a failed request is discarded here and
            // replaced by a freshly authorized one.
            _client = new DidoxClient(_settings, _logger);
            var connected = _client.Auth();

            if (connected)
            {
                return _client;
            }
            else
            {
                // Clearing the field makes the next call retry authorization from scratch.
                _client = null;
                return null;
            }
        }
    }
}
