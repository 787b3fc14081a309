using System.Collections.Generic;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// This class represents the information (name and ID) about the screen.
    /// </summary>
    public sealed class Screen
    {
        /// <summary>
        /// Gets the name of screen.
        /// </summary>
        public string Name { get; }
        
        internal int Id { get; }

        /// <summary>
        /// Id is internal, so outside code can tell screens apart only through Name and Equals.
        /// </summary>
        internal Screen(int id, string name)
        {
            Id = id;
            Name = name;
        }
        
        /// <summary>
        /// Two screens are equal only when both Id and Name match. A renamed screen with the same
        /// Id is a different value.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Screen screen 
                   && Id == screen.Id
                   && Name == screen.Name;
        }

        public override int GetHashCode()
        {
            // The seed and the multiplier mix Id and Name in order. Equal screens always give
            // equal hashes because both fields are also compared in Equals.
            var hashCode = -949423;
            hashCode = hashCode * -1521134295 + Id.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
            return hashCode;
        }
    }
}
