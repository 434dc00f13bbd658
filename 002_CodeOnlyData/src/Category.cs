namespace CodeOnlyData
{
    public class Category
    {
        public int CategoryId { get; set; }
        public string Name { get; set; }
    }
}
