// The page ids that the rights of users (table user_rights) are stored under.
public class Attend_processing
{
    public enum page_permision
    {
        new_account = 1,
        daily_transactions = 2,
        balance_opening = 3,
        quantities_of_inventory = 4,
        new_transactions_normal = 5,
        adjs = 6,
        transfer = 7,
        items_report = 8,
        item_unit = 9,
        item_units = 10,
        trail_balance = 11,
        other_reports = 12,
        add_prices_general = 13,
        backup_db = 14,
        user_setting = 15,
        ability_to_edit_deletes = 16
    }
}
