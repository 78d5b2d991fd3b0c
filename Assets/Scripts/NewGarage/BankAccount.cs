/// <summary>
/// Carries only BalanceType, which names two balances: Money and Keys.
/// </summary>
public class BankAccount
{
	public enum BalanceType
	{
		Money,
		Keys
	}
}
