/*
 * Loads basket lines for a cheque through Dapper, which fills Basket properties by matching the
 * SQL column aliases, so renaming an alias breaks the mapping. Generate builds one new line from a
 * single document batch. Load reads the lines already stored for a cheque. Each call creates its
 * own SqlConnection from the configured connection string.
 */
using Dapper;
using TelneVik.Data.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;

namespace TelneVik.Tradepoint.Queries
{
    public static class BasketQueries
    {
        public static Basket Generate(int chequeId, int docBatchID)
        {
            var con = new SqlConnection(Framework.Configuration.SettingManager.ConnectionString);
            var d = new { ChequeId = chequeId, DocBatchId = docBatchID };

            try
            {
                // The inner joins to DocumentBatchs and Products drop a batch whose document batch
                // or product row is missing. Unit lookups are left joins and may come back null.
                return con.Query<Basket>(@"
DECLARE @priceType TINYINT = (SELECT TOP 1 PriceType FROM Cheques WHERE Id = @ChequeId) 

SELECT	batch.DocumentBatchID AS [DocumentBatchID]
		, batch.ProductID AS [ProductID]
        , product.Code AS [ProductCode]
        , product.Name AS [ProductName]
        , docBatch.Modification AS [Modification]
        , product.Mark AS [Mark]
        , unit.Name AS [ProductUnit]
        , batch.ExpireDate AS [ExpireDate]
        , CASE WHEN @priceType = 0 THEN batch.SellPrice ELSE  batch.WholeSellPrice END AS SellPrice
        , docBatch.CertificateSeries AS [SertificateSeries]
        , batchUnit.Name AS [Unit]
        , pieceUnit.Name AS [PieceUnitName]
        , product.PieceQuantity AS [PieceValue]
        , batch.CurrentQuantity AS [QuantityForInfo]
        , ISNULL(product.VAT, 0) AS [VAT]
        , product.Labeled as [LabeledProduct]

FROM	Batchs batch
JOIN	DocumentBatchs docBatch ON batch.DocumentBatchID = docBatch.ID

JOIN	Products product ON batch.ProductId = product.Id

LEFT 
JOIN	Units batchUnit ON docBatch.UnitID = batchUnit.ID

LEFT
JOIN	Units unit ON product.SingleUnitID = unit.ID

LEFT
JOIN	Units pieceUnit ON product.PieceUnitID = pieceUnit.ID

WHERE	batch.DocumentBatchID = @DocBatchId
", d).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both OldQuantity and CurrentQuantity are read from basket.Quantity, so they start equal
        /// for every loaded line. SellPrice uses the price stored on the basket line and falls back
        /// to the document batch price only when that is NULL. Rows come newest first by basket ID.
        /// Unlike Generate, ExpireDate here comes from the document batch.
        /// </summary>
        public static List<Basket> Load(int chequeId)
        {
            var con = new SqlConnection(Framework.Configuration.SettingManager.ConnectionString);
            var d = new { ChequeId = chequeId };

            try
            {
                return con.Query<Basket>(@"
SELECT	basket.ID AS [ID]
        , basket.DocumentBatchID AS [DocumentBatchID]
		, docBatch.ProductID AS [ProductID]
        , product.Code AS [ProductCode]
        , product.Name AS [ProductName]
        , docBatch.Modification AS [Modification]
        , product.Mark AS [Mark]
        , basket.Quantity AS [OldQuantity]
        , basket.Quantity AS [CurrentQuantity]
        , unit.Name AS [ProductUnit]
        , docBatch.ExpireDate AS [ExpireDate]
        , ISNULL(basket.SellPrice, docBatch.SellPrice) AS SellPrice
        , docBatch.CertificateSeries AS [SertificateSeries]
        , batchUnit.Name AS [Unit]
        , pieceUnit.Name AS [PieceUnitName]
        , product.PieceQuantity AS [PieceValue]
        , factory.Name AS [Factory]
        , ISNULL(product.VAT, 0) AS [VAT]
        , product.Labeled as [LabeledProduct]
        , basket.Label as [Label]

FROM	ChequeBaskets basket

JOIN	DocumentBatchs docBatch ON basket.DocumentBatchID = docBatch.ID

JOIN	Products product ON docBatch.ProductId = product.Id

LEFT 
JOIN	Units batchUnit ON docBatch.UnitID = batchUnit.ID

LEFT
JOIN    Factories factory ON docBatch.FactoryId = factory.ID

LEFT
JOIN	Units unit ON product.SingleUnitID = unit.ID

LEFT
JOIN	Units pieceUnit ON product.PieceUnitID = pieceUnit.ID

WHERE	basket.ChequeId = @ChequeId

ORDER BY basket.ID DESC", d).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
