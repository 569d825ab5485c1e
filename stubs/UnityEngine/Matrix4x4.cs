// Stand-in for the Unity engine's Matrix4x4: a 4x4 matrix acting on column vectors.
namespace UnityEngine
{
	public struct Matrix4x4
	{
		/// <summary>Row-major: m[row * 4 + column].</summary>
		float[] m_Values;

		float[] M
		{
			get
			{
				if (m_Values == null)
					m_Values = new float[16];
				return m_Values;
			}
		}

		/// <summary>
		/// This indexer is private in this stub, while Unity's Matrix4x4 has a public one for
		/// reading and writing an element by row and column.
		/// </summary>
		float this[int row, int column]
		{
			get { return M[row * 4 + column]; }
			set { M[row * 4 + column] = value; }
		}

		/// <summary>Translation, then rotation, then scale, as a transform places its children.</summary>
		internal static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			Vector3 r = q * new Vector3(s.x, 0f, 0f);
			Vector3 u = q * new Vector3(0f, s.y, 0f);
			Vector3 f = q * new Vector3(0f, 0f, s.z);
			Matrix4x4 m = new Matrix4x4();
			m[0, 0] = r.x; m[0, 1] = u.x; m[0, 2] = f.x; m[0, 3] = pos.x;
			m[1, 0] = r.y; m[1, 1] = u.y; m[1, 2] = f.y; m[1, 3] = pos.y;
			m[2, 0] = r.z; m[2, 1] = u.z; m[2, 2] = f.z; m[2, 3] = pos.z;
			m[3, 3] = 1f;
			return m;
		}

		public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs)
		{
			Matrix4x4 m = new Matrix4x4();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					float sum = 0f;
					for (int k = 0; k < 4; k++)
						sum += lhs[i, k] * rhs[k, j];
					m[i, j] = sum;
				}
			return m;
		}

		public Matrix4x4 transpose
		{
			get
			{
				Matrix4x4 m = new Matrix4x4();
				for (int i = 0; i < 4; i++)
					for (int j = 0; j < 4; j++)
						m[i, j] = this[j, i];
				return m;
			}
		}

		/// <summary>Gauss-Jordan elimination; a matrix that has no inverse gives zero, as in the engine.</summary>
		public Matrix4x4 inverse
		{
			get
			{
				double[,] a = new double[4, 8];
				for (int i = 0; i < 4; i++)
				{
					for (int j = 0; j < 4; j++)
						a[i, j] = this[i, j];
					a[i, i + 4] = 1;
				}
				for (int c = 0; c < 4; c++)
				{
					int pivot = c;
					for (int i = c + 1; i < 4; i++)
						if (System.Math.Abs(a[i, c]) > System.Math.Abs(a[pivot, c]))
							pivot = i;
					if (System.Math.Abs(a[pivot, c]) < 1e-12)
						return new Matrix4x4();
					for (int j = 0; j < 8; j++)
					{
						double t = a[c, j];
						a[c, j] = a[pivot, j];
						a[pivot, j] = t;
					}
					double d = a[c, c];
					for (int j = 0; j < 8; j++)
						a[c, j] /= d;
					for (int i = 0; i < 4; i++)
					{
						if (i == c)
							continue;
						double f = a[i, c];
						for (int j = 0; j < 8; j++)
							a[i, j] -= f * a[c, j];
					}
				}
				Matrix4x4 m = new Matrix4x4();
				for (int i = 0; i < 4; i++)
					for (int j = 0; j < 4; j++)
						m[i, j] = (float)a[i, j + 4];
				return m;
			}
		}

		public Vector3 MultiplyPoint(Vector3 v)
		{
			float x = this[0, 0] * v.x + this[0, 1] * v.y + this[0, 2] * v.z + this[0, 3];
			float y = this[1, 0] * v.x + this[1, 1] * v.y + this[1, 2] * v.z + this[1, 3];
			float z = this[2, 0] * v.x + this[2, 1] * v.y + this[2, 2] * v.z + this[2, 3];
			float w = this[3, 0] * v.x + this[3, 1] * v.y + this[3, 2] * v.z + this[3, 3];
			// A w of zero leaves x, y and z undivided in this stub, unlike Unity, which always
			// divides by w; a w of one gives the same result either way.
			return w != 0f && w != 1f ? new Vector3(x / w, y / w, z / w) : new Vector3(x, y, z);
		}

		public Vector3 MultiplyVector(Vector3 v)
		{
			return new Vector3(
				this[0, 0] * v.x + this[0, 1] * v.y + this[0, 2] * v.z,
				this[1, 0] * v.x + this[1, 1] * v.y + this[1, 2] * v.z,
				this[2, 0] * v.x + this[2, 1] * v.y + this[2, 2] * v.z);
		}
	}
}
