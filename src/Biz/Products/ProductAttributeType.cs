/*
 * Value kinds a product attribute can hold, each with an explicit integer.
 */
using TorroZo;

namespace TorroZo.Biz.Products;

public enum ProductAttributeType
{
    String = 0,
    Number = 1,
    Boolean = 2,
    Date = 3,
    Select = 4
}
