/*
 * Lets callers set the processor byte order directly, replacing the one the base constructor
 * detected.
 */
namespace WorkBook.Shared.ServiceModel.Converters;

public class ManipulableBitConverterEx : BitConverterEx
{
	public ManipulableBitConverterEx( bool processorLittleEndian, bool dataLittleEndian )
		: base( dataLittleEndian )
	{
		ProcessorLittleEndian = processorLittleEndian;
	}
}
