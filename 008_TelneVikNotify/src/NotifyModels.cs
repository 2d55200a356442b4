using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TelneVik.Notify
{
    public class NotifyEvent
    {
        /// <summary>
        /// Конструктор для создания шаблона сообщения
        /// id идентификатор, беруться от сюда NotifyEvents
        /// name наименование подойдет попдробное описание события
        /// template шаблон смс
        /// </summary>
        public NotifyEvent(string id,string group, string name,[JsonProperty("MessageTemplete")] string defaultMessage)
        {
            // Id, name and template are required and a null throws ArgumentNullException, but a
            // null group is accepted. The saved settings (EzkizSettings.Events) are read back
            // through this constructor, the template from MessageTemplete.
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Group = group;
            Name = name ?? throw new ArgumentNullException(nameof(name));
            MessageTemplete = defaultMessage ?? throw new ArgumentNullException(nameof(defaultMessage));
        }
        /// <summary>
        /// SmsCommand id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Группа хундлер
        /// </summary>
        [Display(Name ="Группа")]
        public string Group { get; set; }
        /// <summary>
        /// Info
        /// </summary>
        [Display(Name = "Название")]
        public string Name { get; set; }
        /// <summary>
        /// SMS
        /// </summary>
        [Display(Name = "Сообщение")]
        public string MessageTemplete { get; set; }
        /// <summary>
        /// Использовать оповещение
        /// </summary>
        [Display(Name = "Использовать")]
        public bool Use { get; set; }
        /// <summary>
        /// Fills positional placeholders with string.Format, so "Sum {0}" with 150 gives "Sum 150";
        /// a template needing more arguments than given throws FormatException.
        /// </summary>
        public string GenerateMassage(params object[] args) => string.Format(MessageTemplete, args);
    }
    public class NotifyMessage
    {
        public int Id { get; set; }
        public Subscriber Subscriber { get; set; }
        [StringLength(250)]
        public string Text { get; set; }
        public object Data { get; set; }
    }
    public class Subscriber
    {
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }

        [StringLength(250)]
        public string Group { get; set; }
        /// <summary>
        /// Twelve characters at most; this is validation metadata only and nothing here trims the
        /// number.
        /// </summary>
        [StringLength(12)]
        public string MobilePhone { get; set; }
    }
}
