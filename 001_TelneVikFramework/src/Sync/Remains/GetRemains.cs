using System;
using System.Collections.Generic;
using TelneVik.Sync.Services;
using TelneVik.Sync.Settings;

namespace TelneVik.Sync.Remains
{
    /// <summary>
    /// A product's stock in the other branches, as they reported it at their last sync.
    /// </summary>
    public class GetRemains
    {
        private readonly SyncSettings _settings;

        public GetRemains(SyncSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException("settings");
        }

        /// <summary>
        /// productId is the product's SyncId. A blank modifier counts every modification of the
        /// product.
        /// </summary>
        public Response Handle(Guid productId, string modifier)
        {
            return SyncClient.Post<Response>(_settings, "remains", new Request(_settings) { ProductId = productId, Modification = modifier });
        }

        public class Request : SyncClient.Request
        {
            public Request(SyncSettings settings) : base(settings)
            {
            }

            public Guid ProductId { get; set; }
            public string Modification { get; set; }
        }

        public class Response : SyncClient.Response
        {
            public string ProductName { get; set; }
            public List<Item> Items { get; set; }
        }

        /// <summary>
        /// Quantity is in packages.
        /// </summary>
        public class Item
        {
            public string BranchName { get; set; }
            public decimal Quantity { get; set; }
        }
    }
}
