/*
 * Kinds of stock movement, including reservation, release and correction, pinned to explicit
 * integers.
 */
using System.ComponentModel.DataAnnotations;
using FluentValidation;
using TorroZo;

namespace TorroZo.Biz.Inventory;

public enum StockOperationType
{
    StockIn = 0,
    StockOut = 1,
    StockReserved = 2,
    StockReleased = 3,
    StockCorrection = 4
}
