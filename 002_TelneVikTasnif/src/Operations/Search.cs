/*
 * Searches the classifier by free text. The constructor fills in uz_cyrl when settings carry no
 * language, and Send issues a paged GET whose results list items with brand, group, naming levels
 * and codes. Display attributes carry Russian captions for the item fields, and Name folds the
 * naming levels into one multi-line string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TelneVik.Tasnif.Base;
using TelneVik.Tasnif.Services;

namespace TelneVik.Tasnif.Operations
{
    /// <summary>
    /// Поиск кода ИКПУ по товару
    /// </summary>
    public class Search
    {
        private readonly Settings _settings;
        private readonly ApiClient _client;

        public Search(Settings settings)
        {
            _settings = settings;
            // A whitespace-only Lang counts as missing. The default is written into the shared
            // Settings object, so any other operation holding the same instance sees uz_cyrl too.
            if (string.IsNullOrWhiteSpace(_settings.Lang))
                _settings.Lang = "uz_cyrl";
            _client = new ApiClient(_settings);
        }

        public Response Send(Request request)
        {
            request.Lang = _settings.Lang;
            // SearchText is URL encoded, so a search such as "a&b" stays one
            // parameter. Lang is always the settings value, never the caller's.
            return _client.Get<Response>(string.Format("cl-api/integration-mxik/search?lang={0}&page={1}&search_text={2}&size={3}", request.Lang, request.Page, Uri.EscapeDataString(request.SearchText ?? string.Empty), request.Size));
        }

        public class Request
        {
            public int Page;
            public string SearchText { get; set; }
            public string Lang { get; set; }
            public int Size = 25;
        }

        public class Response : ResponseBase
        {
            public List<Item> Data { get; set; }

            public class Item
            {
                [Display(Name = "Бренд")]
                public string BrandName { get; set; }

                [Display(Name = "Группа")]
                public string GroupName { get; set; }

                [Display(Name = "Название")]
                public string Name
                {
                    get
                    {
                        // When class and position match, the position line is dropped so the same
                        // text does not appear twice. A, A, B, C gives A, B, C on three lines,
                        // while A, P, B, C gives four lines. Null parts become empty lines.
                        if (ClassName == PositionName)
                            return ClassName + Environment.NewLine + SubPositionName + Environment.NewLine + AttributeName;

                        return ClassName + Environment.NewLine + PositionName + Environment.NewLine + SubPositionName + Environment.NewLine + AttributeName;
                    }
                }

                public string ClassName { get; set; }

                public string PositionName { get; set; }

                public string SubPositionName { get; set; }

                public string AttributeName { get; set; }


                [Display(Name = "Код ИКПУ")]
                public string MxikCode { get; set; }

                [Display(Name = "Штрих код")]
                public string InternalCode { get; set; }
            }
        }
    }
}
