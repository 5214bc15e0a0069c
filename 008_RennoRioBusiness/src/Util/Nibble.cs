/*
 * Stores an integer kept in the range 0 to 15 by masking with 0xf after every write, so arithmetic
 * wraps modulo 16. Addition with another nibble or a plain int returns a new instance, while
 * increment changes its operand. Implicit conversions let ints and nibbles mix freely, and the
 * int-to-nibble direction masks through the int constructor.
 */
namespace RennoRio.Business.Util {

	class Nibble {
        
        /// <summary>
        /// Always holds 0 to 15 once a constructor or operator has finished.
        /// </summary>
        int value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Nibble()
        {
            value = 0; 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Nibble(int a)
        {
            value = a;
            // The mask also folds negative inputs: -1 becomes 15 and 20 becomes 4.
            value = value & 0xf;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Nibble operator + (Nibble a, Nibble b) {
			Nibble c = new Nibble();
			c.value = a.value + b.value;
            // The sum can reach 30 before masking, for example 9 + 9 = 18, which masks to 2.
            c.value = c.value & 0xf;
            return c;
		} //+(

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Nibble operator + (Nibble a, int b) 
        {
            Nibble c = new Nibble();
            c.value = a.value + b;
            // A negative int operand wraps too: 3 + (-5) = -2, which masks to 14.
            c.value = c.value & 0xf;
            return c;
        } //+(

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Nibble operator +(int a, Nibble b)
        {
            Nibble c = new Nibble();
            c.value = a + b.value;
            c.value = c.value & 0xf;
            return c;
        } //+(

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Nibble operator ++(Nibble a) {
			// Changes the passed instance itself and returns that same reference, so every
			// variable that refers to it sees the new value; 15 steps to 0.
			a.value++;
			a.value = a.value & 0xf;
			return a;
		} //++{}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool operator > (Nibble a, Nibble b) {
			// Both values are already masked, so this compares plain 0 to 15 values without
			// wraparound.
			if (a.value > b.value) return true;
			return false;
		} //>{}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool operator < (Nibble a, Nibble b) {
			if (a.value < b.value) return true;
			return false;
		} //<{}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static implicit operator int(Nibble a) {
			return a.value;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static implicit operator Nibble(int a) {
			// Goes through the masking constructor, so assigning 17 yields 1.
			return new Nibble(a);
		}
	}

} //RennoRio.Business.Util
