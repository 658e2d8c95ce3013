/*
 * Checks that a reference configuration reads values off a DimensionStructure by column alias:
 * DimName resolves to Name and DimTypeIsOptional to TypeIsOptional.
 */
using WorkBook.Dimension.Module.Services;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Dimension.Module.Tests;

public class DimensionReferenceConfigurationExtensionsTests
{
    [Fact]
    public void ReferenceAndNormalizedColumns_AreReadByTheirColumnAlias()
    {
        var structure = new DimensionStructure { Name = "Region", TypeIsOptional = true };

        Assert.Equal("Region", new DimensionReferenceConfiguration { ReferenceColumnName = "DimName" }.GetReferenceColumnValue(structure));
        // With no column name, the reference value is null and the normalized value false. A plain
        // property name such as Name is not an accepted alias and throws.
        Assert.Null(new DimensionReferenceConfiguration().GetReferenceColumnValue(structure));
        Assert.Throws<WorkBookServerException>(() => new DimensionReferenceConfiguration { ReferenceColumnName = "Name" }.GetReferenceColumnValue(structure));

        Assert.True(new DimensionReferenceConfiguration { NormalizedColumnName = "DimTypeIsOptional" }.GetNormalizedColumnValue(structure));
        Assert.False(new DimensionReferenceConfiguration().GetNormalizedColumnValue(structure));
    }
}
