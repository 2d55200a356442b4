/*
 * Declares the callback signature that receives the id of a cloned batch.
 */
using System.Transactions;
using TelneVik.Data;
using TelneVik.Tasnif;

namespace TelneVik.Document
{
    public delegate void CloneAddedEventHandler(int clonedBatchId);
}
