/*
 * Three item operation codes: Get is 0, Use is 1 and Sale is 2.
 */
namespace JalreRia {
	public enum itemOperationType {
		itemOperation_Get,
		itemOperation_Use,
		itemOperation_Sale
	}
}
