/*
 * Checks the mapping between product and category lifecycle names and EntityStatus, and when a
 * ProductOperationResult counts as successful.
 */
using TorroZo.Biz.Products;
using TorroZo.Common.Platform.Biz.Products;

namespace TorroZo.Models.Tests.Biz;

public class ProductModelsTests
{
    [Fact]
    public void Product_lifecycle_names_map_to_entity_statuses()
    {
        // Names are trimmed and matched ignoring case; Draft maps to PENDING.
        Assert.Equal(EntityStatus.ACTIVE, ProductLifecycle.ToEntityStatus(" ACTIVE "));
        Assert.Equal(EntityStatus.PENDING, ProductLifecycle.ToEntityStatus("Draft"));
        // An unknown name throws, and the message lists the accepted names.
        var error = Assert.Throws<ArgumentException>(() => ProductLifecycle.ToEntityStatus("archived"));
        Assert.Contains("Draft, Active, Inactive", error.Message);
    }

    [Fact]
    public void Entity_statuses_map_back_to_product_lifecycle_names()
    {
        // EXPIRED has no name of its own and reads back as Inactive.
        Assert.Equal("Inactive", ProductLifecycle.ToLifecycleName(EntityStatus.EXPIRED));
        Assert.Equal("Draft", ProductLifecycle.ToLifecycleName(EntityStatus.PENDING));
        // ACTIVE is purchasable, while PENDING, the draft state, is not.
        Assert.True(ProductLifecycle.IsPurchasable(EntityStatus.ACTIVE));
        Assert.False(ProductLifecycle.IsPurchasable(EntityStatus.PENDING));
    }

    [Fact]
    public void Categories_have_no_draft_state()
    {
        // Categories reject Draft, and PENDING reads back as Inactive.
        Assert.Throws<ArgumentException>(() => CategoryLifecycle.ToEntityStatus("draft"));
        Assert.Equal("Inactive", CategoryLifecycle.ToLifecycleName(EntityStatus.PENDING));
    }

    [Fact]
    public void Operation_results_succeed_only_with_a_product_and_no_error()
    {
        var product = new Product();
        Assert.True(ProductOperationResult.Ok(product).Success);

        var failed = ProductOperationResult.Fail("x");
        Assert.False(failed.Success);
        Assert.Equal("x", failed.Error);

        var notFound = ProductOperationResult.NotFound();
        Assert.False(notFound.Success);
        Assert.True(notFound.IsNotFound);
        Assert.Equal("Product not found", notFound.Error);

        // An error string makes the result fail even when a product is present.
        Assert.False(new ProductOperationResult(product, "x").Success);
    }
}
