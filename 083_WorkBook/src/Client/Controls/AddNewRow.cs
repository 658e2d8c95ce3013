/*
 * Declares a callback type taking an optional Cancel flag, and an interface exposing an Entity and
 * an AddingEntity event.
 */
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{

	public delegate void AddingEntityDelegate(bool Cancel = true);

	public interface IWBDataGridAddNewRow
	{
		Entity Entity { get; set; }

		event AddingEntityDelegate AddingEntity;

	}
}
