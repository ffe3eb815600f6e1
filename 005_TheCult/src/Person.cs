namespace TheCult
{
    /// <summary>
    /// Represents a person.
    /// </summary>
    public class Person
    {
        /// <summary>
        /// Creates a new Person instance.
        /// </summary>
        /// <param name="firstName">The first name of the person.</param>
        /// <param name="lastName">The last name of the person.</param>
        /// <param name="age">His age.</param>
        public Person(string firstName, string lastName, int age)
        {
            FirstName = firstName;
            LastName = lastName;
            Age = age;
        }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        public string FirstName { get; set; }
        
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        public string LastName { get; set; }
        
        /// <summary>
        /// Gets or sets the age.
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// Gets the full name.
        /// </summary>
        /// <value>The full name.</value>
        public string FullName { get { return string.Format("{0} {1}", this.FirstName, this.LastName); } }
        
        /// <summary>
        /// To the string implementation.
        /// </summary>
        /// <returns>The person in string type.</returns>
        public override string ToString()
        {
            // Produces "Last, First".
            return string.Format("{0}, {1}", this.LastName, this.FirstName);
        }
    }
}
